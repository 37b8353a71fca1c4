/*
 * Declares the skill tips controller, looked up through the UI manager's layer; its overrides only
 * forward to the base controller.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData;

namespace JalreRia {
    public class UGUI_SkillTipsCtrl : UGUIController
    {
        static public UGUI_SkillTipsCtrl Instance
        {
            get
            {
                // Each access fetches the controller from the current layer rather than caching
                // it.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_SkillTipsCtrl>();
            }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();

        }
    }
}
