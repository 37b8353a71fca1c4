/*
 * Lifecycle overrides only defer to the base class; the close button asks the boss-info controller
 * to hide this view rather than hiding it directly.
 */
using UnityEngine;
using GameData;

namespace JalreRia
{
    public class UGUI_guildBattleBossView : UE_ugui_guildBossInfo
    {
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            // The second argument names the controller that handles the hide message, so it must
            // match that controller's registered name.
            Global.Messenger.Broadcast(DgMsgID.UGUI_guildbattle_hideBossInfoView,"UGUI_guildBattleBossCtrl");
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
