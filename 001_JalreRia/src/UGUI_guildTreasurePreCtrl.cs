/*
 * Controls the guild treasure reward preview window. Instance fetches it from the UI layer, and
 * its lifecycle overrides only defer to UGUIController.
 */
using UnityEngine;
using GameData;
using DG;
using protocol;

namespace JalreRia
{
    public class UGUI_guildTreasurePreCtrl : UGUIController
    {
        public static UGUI_guildTreasurePreCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildTreasurePreCtrl>(); }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
        }

        #region public set

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }
        #endregion

    }
}
