/*
 * Drives one reward-box slot in the guild donation-count view. SetView stores a donation
 * threshold, loads its rewards and picks open, closed, or closed-with-marker visuals from the
 * player's guild model. The click handler reads that same stored threshold and model state: a
 * claimed box does nothing, a reached threshold calls the claim request, and otherwise a rewards
 * preview window opens. SetView must run before any click so the threshold and rewards are set.
 */
using System;
using System.Collections.Generic;
using GameData;
using UnityEngine;
using Global;
using GameModel;

namespace JalreRia
{
    public class UGUI_guildDonateCountBoxItem : UE_donateCountsbaoxiang01
    {
        private int _keyCounts;
        private List<ItemData> _rewards = new List<ItemData>();

        public UGUI_guildDonateCountBoxItem(GameObject obj) { Create(obj); }

        public void SetView(int keyCounts)
        {
            _keyCounts = keyCounts;
            txt_shuliang_h34_t1.text = _keyCounts.ToString();

            string rewardsId = DataLayer.Instance.guildTplData.GetGuildDonateCountRewards(keyCounts);
            _rewards = RewardData.GetListItems(rewardsId);
            // When no reward list comes back, the icon states are left untouched from any earlier
            // call.
            if (_rewards == null) return;

            //已领取
            if(ModelLayer.Instance.guildMyModel._donateClaims.Contains(keyCounts))
            {
                // 箱子已打开
                img_icon_baoxiang01_open_size80.Visible(true, true);
                img_icon_baoxiang01_closed_size80.Visible(false, true);
            }
            else
            {
                // 箱子已锁住
                img_icon_baoxiang01_closed_size80.Visible(true, true);
                img_icon_baoxiang01_open_size80.Visible(false, true);

                // The threshold is inclusive: with 5 donations and a threshold of 5, the first
                // child of the closed icon is shown.
                if (ModelLayer.Instance.guildMyModel._GuildDonateCounts >= keyCounts)
                {
                    img_icon_baoxiang01_closed_size80.transform.GetChild(0).Visible(true, true);
                }
                else
                {
                    img_icon_baoxiang01_closed_size80.transform.GetChild(0).Visible(false, true);
                }
            }
        }

        public override void On_ClickBtn_daojudi(GameObject btnGo)
        {
            //已领取
            if (ModelLayer.Instance.guildMyModel._donateClaims.Contains(_keyCounts)) return;

            // Uses the same inclusive comparison as SetView, so the shown marker and the claim
            // path agree.
            if (ModelLayer.Instance.guildMyModel._GuildDonateCounts >= _keyCounts)
            {
                //领取奖励
                UGUI_guildDonateCtrl.Instance.ReqC2SGuildClaimDonateCountRewardRequest(_keyCounts);
            }
            else
            {
                //礼包界面
                WwiseManager.Instance.PlayAudio("Play_UI_LiBaoMa");

                sUIRewardData data = new sUIRewardData();
                var title = DataLayer.Instance.languageData.GetLanguageText("key_donateCounts_title");
                string desc = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_donateCounts_desc"), _keyCounts);

                data.title = title;
                data.decription = desc;
                data.buttonType = 1;
                data.bShowEffect = false;
                // The preview reuses the reward list loaded in SetView rather than reading the
                // data table again.
                data.itemInfo = _rewards;

                Messenger.Broadcast<string, object>(DgMsgID.UI_OPEN_UI, "UGUI_RewardsCtrl", data);
            }
        }
    }
}
