/*
 * Each lifecycle override (init, show, per-frame update, teardown) only forwards to the
 * UGUIController base, so the recruit detail popup runs entirely on inherited controller
 * behaviour.
 */
using DG.Tweening;
using GameData;
using UnityEngine;
using UnityEngine.EventSystems;
using protocol;

namespace JalreRia
{
	/// <summary>
	/// 点召唤里面的更多，弹出的招募明细
	/// </summary>
    public class UGUI_Recruit_detailCtrl : UGUIController
    {
		
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
