/*
 * Controller for the daily challenge result screen; its lifecycle overrides only call the base
 * class.
 */
using UnityEngine;
using UEGUI;
using GameModel;
using GameData;
using protocol;
namespace JalreRia
{
    public class UGUI_dailyChallengesResultCtrl : UGUIController
    {
        public static UGUI_dailyChallengesResultCtrl Instance
        {
            get
            {
                // The controller is looked up through the UI manager's layer on every access
                // instead of being cached.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_dailyChallengesResultCtrl>();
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
