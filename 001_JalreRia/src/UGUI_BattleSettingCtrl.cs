/*
 * Controller for the battle settings panel; each lifecycle override only forwards to the
 * UGUIController base implementation.
 */
using GameData;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_BattleSettingCtrl : UGUIController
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
