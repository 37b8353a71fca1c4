/*
 * Controller for the battle pass reward list view; every override only passes through to the
 * UGUIController base.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_battlePass_rewardListCtrl : UGUIController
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
