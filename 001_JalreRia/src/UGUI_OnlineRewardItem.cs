/*
 * Drives one row of an online-time reward list. InitView keeps the config item, the campaign
 * progress, the status, the callback and the parent view in fields. It then writes the required
 * online time, sets which buttons, container and mask are visible for the status, and shows the
 * first reward either as a buddy portrait or as a pooled item icon. Update takes extra elapsed
 * seconds and recomputes a countdown, but only for status 2. When that countdown reaches zero,
 * Update asks the parent panel to refresh. The click handlers pass CurItem to the callback,
 * broadcast a request for a tips control, or request details for curBuddyId.
 */
using GameData;
using GameModel;
using Global;
using Tableload;
using UnityEngine;
using UEGUI;
using protocol;
using System;

namespace JalreRia
{
    public class UGUI_OnlineRewardItem : UE_OnlineRewardItem_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// 默认为不能领取，0已领取，1可领取，2未领取
        /// </summary>
        public void InitView(CampaignOnlineConf.ItemInfo item, CampaignOnlineInfo info,int status, long lastTimeStamp, UGUIBase view, Action<CampaignOnlineConf.ItemInfo> callback)
        {
            // Update and the click handlers read these fields later, so InitView has to run before
            // them.
            CurCallback = callback;
            CurItem = item;
            curInfo = info;
            lastTime = lastTimeStamp;
            curStatus = status;
            parentView = view;
            // online_seconds is split into hours and leftover minutes, and the seconds are
            // dropped: 5400 gives 1 h 30 min with the HH_MM text, while 1800 gives 0 h, so only 30
            // min is shown.
            int hour = item.online_seconds / 3600;
            int min = item.online_seconds % 3600 / 60;

            if (hour > 0)
            {
                txt_riqi_h34_t5.text = string.Format(PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), hour, min);
            }
            else
            {
                txt_riqi_h34_t5.text = string.Format(PromptData.GetPrompt("TimeFormat_MM_Lan_All"), min);
            }

            // Status 0 shows the grayed yilingqu button and the mask img_zhezhao. Status 1 shows
            // only the claim button, status 2 only cont_03, and status 3 none of them. Any other
            // value leaves their visibility as it was.
            switch (status)
            {
                case 0:
                    btn_BTN_lingqu.gameObject.SetActive(false);
                    btn_BTN_yilingqu.gameObject.SetActive(true);
                    btn_BTN_yilingqu.SetGray(true, true);
                    cont_03.gameObject.SetActive(false);
                    img_zhezhao.gameObject.SetActive(true);
                    break;
                case 1:
                    btn_BTN_lingqu.gameObject.SetActive(true);
                    btn_BTN_yilingqu.gameObject.SetActive(false);
                    cont_03.gameObject.SetActive(false);
                    img_zhezhao.gameObject.SetActive(false);
                    break;
                case 2:
                    btn_BTN_lingqu.gameObject.SetActive(false);
                    btn_BTN_yilingqu.gameObject.SetActive(false);
                    img_zhezhao.gameObject.SetActive(false);
                    cont_03.gameObject.SetActive(true);
                    break;
                case 3:
                    btn_BTN_lingqu.gameObject.SetActive(false);
                    btn_BTN_yilingqu.gameObject.SetActive(false);
                    img_zhezhao.gameObject.SetActive(false);
                    cont_03.gameObject.SetActive(false);
                    break;
                default:
                    break;
            }

            // Only the first '|' entry of the reward is used, split into 'id;count'; with fewer
            // than two fields the reward area is left unchanged.
            string[] rewardList = item.reward.ToString().Split('|')[0].ToString().Split(';');

            if (rewardList.Length > 1)
            {
                int id = int.Parse(rewardList[0]);
                int count = int.Parse(rewardList[1]);
                var itemStruc = tablemgr.Instance.g_oTblItem.Get(id);

                //为宝宝心动屏蔽特殊处理
                if (itemStruc.m_nType == (int)EItemType.ItemType_Buddy)
                {
                    // A buddy-type item shows cont_02 with the buddy's half-body sprite and keeps
                    // its buddy ID for On_ClickBtn_02_btn; other items show cont_01 with an item
                    // icon.
                    cont_01.gameObject.SetActive(false);
                    cont_02.gameObject.SetActive(true);

                    curBuddyId = itemStruc.m_nBuddyActive;

                    BuddyJH buddyJhItem = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(itemStruc.m_nBuddyActive);

                    view.SetSprite(img_drawing_chest__xiaolongnv, "chestshot_atlas", buddyJhItem.strHalfIcon);
                }
                else
                {
                    cont_01.gameObject.SetActive(true);
                    cont_02.gameObject.SetActive(false);

                    // The icon from an earlier InitView is hidden before a new one is taken from
                    // the pool, so repeated calls leave one visible icon under img_rewardNode.
                    if (rewardItem != null)
                    {
                        rewardItem.Hide();
                    }
                    rewardItem = UEItemIcon.GetItemIconInPool(img_rewardNode.transform, new Vector3(1f, 1f, 1f));

                    ItemData itemData = new ItemData();
                    itemData.m_nItemID = id;
                    itemData.UpdateItemData();
                    itemData.count = count;
                    rewardItem.Show(itemData, true);
                }
            }
        }

        int curBuddyId = 1;

        public override void On_ClickBtn_02_btn(GameObject btnGo)
        {
            base.On_ClickBtn_02_btn(btnGo);
            // Requests details for curBuddyId, which stays 1 until a buddy reward has been shown.
            UIManager.Instance().GetLayer().GetUICtrl<UGUI_Common_ItemDetailCtrl>().RequestPlayerIconData((int)GEIconType.Buddy, (ulong)curBuddyId);
        }

        public void Update(long Addsec)
        {
            if (curStatus == 2 && CurItem != null)
            {
                // For example, 3600 - 3000 - 50 leaves 550 seconds, which is 0 h, so the MM_SS
                // text shows 9 min 10 s. At zero or below, the parent view must be a
                // UGUI_AcitityTemp_OnlineRewardPanel; it is asked to refresh and no text is
                // written.
                long left = CurItem.online_seconds - curInfo.total_online_time-Addsec;
                if (left <= 0)
                {
                    (parentView as UGUI_AcitityTemp_OnlineRewardPanel).RefreshView();
                    return;
                }
                int hour = (int)(left / 3600);
                int min = (int)((left % 3600) / 60);
                int sec = (int)(left % 60);

                if (hour > 0)
                {
                    txt_tishi_h38_t5.text = string.Format(PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), hour, min);
                }
                else
                {
                    txt_tishi_h38_t5.text = string.Format(PromptData.GetPrompt("TimeFormat_MM_SS_Lan"), min, sec);
                }
            }
        }

        UGUIBase parentView;
        UEItemIcon rewardItem;
        protocol.CampaignOnlineConf.ItemInfo CurItem;
        CampaignOnlineInfo curInfo;
        Action<CampaignOnlineConf.ItemInfo> CurCallback = null;
        long lastTime;
        int curStatus;

        public override void On_ClickBtn_BTN_lingqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_lingqu(btnGo);
            if (CurCallback != null)
            {
                // Hands the row's config item to the callback given to InitView; without a
                // callback, only the base handler runs.
                CurCallback(CurItem);
            }
        }

        public override void On_ClickBtn_BTN_yilingqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_yilingqu(btnGo);
            // Broadcasts a request to open UGUI_Prompt_TipsCtrl with the argument 2504.
            Global.Messenger.Broadcast<string, object>(DgMsgID.SS_WANT_OPEN_UICTRL, "UGUI_Prompt_TipsCtrl", 2504);
        }
    }
}
