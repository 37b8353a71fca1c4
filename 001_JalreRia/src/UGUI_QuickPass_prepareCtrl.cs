/*
 * Controller whose init, show, per-frame update and finalize overrides each only call the base
 * implementation, adding no behavior of their own.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// 快速战斗功能  ctrl
    /// </summary>
    public class UGUI_QuickPass_prepareCtrl : UGUIController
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
