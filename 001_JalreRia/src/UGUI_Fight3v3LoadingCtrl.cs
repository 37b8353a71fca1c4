/*
 * A UGUIController subclass whose four overrides (InitCtrl, Show, Update and Finalized) only call
 * their base versions, so it adds no behavior of its own beyond the base controller.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using DG.Tweening;
using UEGUI;

namespace JalreRia
{
    public class UGUI_Fight3v3LoadingCtrl : UGUIController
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
