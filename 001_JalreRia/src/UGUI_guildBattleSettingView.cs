/*
 * Guild battle setting window whose lifecycle methods only call the base class; its single button
 * hides UGUI_guildBattleSettingCtrl through a DgUI_Hide broadcast.
 */
using GameData;
using GameModel;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Playables;

namespace JalreRia
{
    public class UGUI_guildBattleSettingView : UE_ugui_guildSetting
    {
        public override void On_ClickBtn_BTN_tuichu(GameObject btnGo)
        {
            // Broadcasts DgUI_Hide, whereas the copy view's back button sends DgUI_Close.
            Global.Messenger.Broadcast<string>(DgMsgID.DgUI_Hide, "UGUI_guildBattleSettingCtrl");
        }

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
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
