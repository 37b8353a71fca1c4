/*
 * Shows a popup that lists the rank rewards of one campaign entry and lets the player claim them
 * once per showing. Show expects an object array holding a campaign id and a CampaignRankTopInfo.
 * It stores both and builds the item icons in RefreshView. The claim button passes the campaign id
 * and the entry's unit_id to the paired controller, which sends the request. The bClick flag is
 * reset on every Show and blocks repeat requests within one showing, while the back button
 * broadcasts a hide message for this UI.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using GameData;
using System;
using net.Controller;
using protocol;
using GFramework;
using GameModel;

namespace JalreRia
{
    public class UGUI_Acitity_GetReward : UE_ugui_Activity_GetReward
    {
        /// <summary>
        /// Campaign id taken from the first Show argument and sent back with the claim request.
        /// </summary>
        private int CampaignId;
        private CampaignRankTopInfo curInfo;
         /// <summary>
         /// Set on the first claim click and cleared only in Show, so further clicks are ignored
         /// until the popup is shown again.
         /// </summary>
         private bool bClick;
         
        private HeroModel heroModel
        {
            get { return ModelLayer.Instance.heroModel; }
        }

        private DirectBuyModel directBuyModel
        {
            get { return ModelLayer.Instance.directBuyModel; }
        }

        public override bool Create()
        {
            OnCreate();
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // arg must be an object array of {int campaign id, CampaignRankTopInfo}. A null arg
            // keeps the previous values and skips the refresh, but bClick is still reset below.
            object[] infos = (object[])arg;
            if (infos != null)
            {
                CampaignId = (int)infos[0];
                curInfo = (CampaignRankTopInfo)infos[1];
                RefreshView();
            }
            bClick = false;
        }

        public void RefreshView()
        {
            string str = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_activity_train_rewards_tip", ref str);
            // The localized tip is a format string whose {0} receives the player's rank.
            txt_tishi01_h40_t1.text = string.Format(str, curInfo.my_rank);
            scv_daojuScrollView.itemCount = 0;
            if (curInfo != null)
            {
                // reward is a '|'-separated list of "itemId;count" pairs, so "1001;5|1002;2"
                // yields two icons, the first for item 1001 with count 5. Empty pieces, such as
                // one after a trailing '|', are skipped.
                string[] items = curInfo.reward.Split('|');
                Transform parent = scv_daojuScrollView.scrollRect.content;
                int index = 0;
                foreach (string item in items)
                {
                    if (string.IsNullOrEmpty(item))
                        continue;
                    string[] reward = item.Split(';');
                    UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(parent, new Vector3(0.8f, 0.8f, 0.8f));
                    ItemData itemData = new ItemData();
                    itemData.m_nItemID = int.Parse(reward[0]);
                    // guid holds the running index of the shown icons, not an id from the reward
                    // string.
                    itemData.guid = index;
                    itemData.UpdateItemData(false);
                    itemData.count = int.Parse(reward[1]);
                    itemIcon.Show(itemData, true);
                    index++;
                }

                ScrollRect scrollRect = scv_daojuScrollView.GetComponent<ScrollRect>();
                Vector2 size = UnityExtensions.GetUISize(scv_daojuScrollView.GetComponent<RectTransform>());
                // With more than five pieces, the content width becomes one cell plus spacing per
                // piece so the row can scroll. For example, a 100 cell, 10 spacing and 7 pieces
                // give a width of 770. Otherwise the content takes the scroll view's own size.
                if (items.Length > 5)
                {
                    GridLayoutGroup grid = scrollRect.content.GetComponent<GridLayoutGroup>();
                    size.x = (grid.cellSize.x + grid.spacing.x) * Mathf.CeilToInt(items.Length);
                }
                UnityExtensions.SetUISize(scrollRect.content, size);
            }
        }

        public override void Hide()
        {

            base.Hide();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            Global.Messenger.Broadcast(DgMsgID.UI_HIDE, UGUI_Acitity_GetRewardCtrl.uiName);
        }

        public override void On_ClickBtn_BTN_lingqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_lingqu(btnGo);
            if (!bClick)
            {
                bClick = true;
                (m_ctrl as UGUI_Acitity_GetRewardCtrl).CampaignRankReward(CampaignId, curInfo.unit_id);
            }
        }
    }
}
