/*
 * Controller for the Western Journey defeat panel; Instance fetches it from the current UI layer
 * on each read, and its lifecycle overrides only forward to the base class.
 */
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using UnityEngine.Events;

namespace JalreRia
{
    public class UGUI_WesternJourneyDefeatCtrl : UGUIController
    {
        static public UGUI_WesternJourneyDefeatCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_WesternJourneyDefeatCtrl>();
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
