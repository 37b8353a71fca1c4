/*
 * Handles the buttons of the guild treasure prayer window. Two buttons ask guildTplData for the
 * drop_id of reward type 1 or type 0 and send it through UGUI_guildTreasurePrayerCtrl, which also
 * closes the window. The back button and the remaining button only pop the window.
 */
using UnityEngine;
using GameData;
using DG;
using protocol;
using Tableload;

namespace JalreRia
{
    public class UGUI_guildTreasurePrayerView : UE_ugui_guildTreasurePrayer
    {
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_POP, "UGUI_guildTreasurePrayerCtrl");
        }

        public override void On_ClickBtn_BTN_yangcheng(GameObject btnGo)
        {
            // This button uses reward type 1 and the one below uses type 0. The drop_id is sent as
            // returned, with no check here.
            int val = DataLayer.Instance.guildTplData.GetRewardsTypeDropID(1);
            UGUI_guildTreasurePrayerCtrl.Instance.ReqC2SGuildTreasureRewardRequest(val);
        }

        public override void On_ClickBtn_BTN_zhaomu(GameObject btnGo)
        {
            int val = DataLayer.Instance.guildTplData.GetRewardsTypeDropID(0);
            UGUI_guildTreasurePrayerCtrl.Instance.ReqC2SGuildTreasureRewardRequest(val);
        }

        public override void On_ClickBtn_BTN_zaixiangxiang(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_POP, "UGUI_guildTreasurePrayerCtrl");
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
