/*
 * Controller for the running-hero copy detail screen; every override only forwards its lifecycle
 * call to UGUIController.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_runningHero_CopyDetailCtrl : UGUIController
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
