/*
 * A controller whose overrides only call the base versions. Instance resolves it from the UI
 * manager's layer on each access.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UGUI_towerDefeatCtrl : UGUIController
    {
        /// <summary>
        /// Not cached, so every read repeats the UIManager layer lookup.
        /// </summary>
        public static UGUI_towerDefeatCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_towerDefeatCtrl>(); }
        }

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
