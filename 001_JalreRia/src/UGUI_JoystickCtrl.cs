/*
 * Controller for the joystick UI that adds nothing of its own: each of its four overrides only
 * calls the base implementation.
 */
using UnityEngine;

namespace JalreRia
{
    public class UGUI_JoystickCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
