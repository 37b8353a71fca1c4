/*
 * Controller for the battle head panel. Instance fetches it from the UI layer, and its lifecycle
 * overrides only pass through to the base class.
 */
using Global;
using GameData;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{ 
    public class UGUIBattleFightHeadCtrl : UGUIController
    {
        /// <summary>
        /// Looks the controller up on each access rather than caching it.
        /// </summary>
        public static UGUIBattleFightHeadCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUIBattleFightHeadCtrl>(); }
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
