/*
 * Controller for the buddy star-up popup, reached through the Instance property, which looks it up
 * on the UI manager's layer. Every lifecycle override only forwards to UGUIController, so the
 * popup's behaviour lives in UGUI_collectionBuddyStarUpView.
 */
using Global;
using UnityEngine;
using ProtoBuf;
using Tableload;
using GameData;
using protocol;
using GameModel;

namespace JalreRia
{
    public class UGUI_collectionBuddyStarUpCtrl : UGUIController
    {
        public static UGUI_collectionBuddyStarUpCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl < UGUI_collectionBuddyStarUpCtrl>();}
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
