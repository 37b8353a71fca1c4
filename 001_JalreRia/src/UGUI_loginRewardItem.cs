/*
 * Draws one login-reward day slot. InitView finds the day's mission in the progress data and uses
 * its status to choose among the claim button, the greyed claimed button with a mask, and a
 * next-day hint. It then parses the day's reward string and shows either a buddy portrait or a
 * pooled item icon. The claim button calls back into the owning panel with this day's entry. The
 * portrait button opens the detail view for the buddy recorded during InitView.
 */
using DG.Tweening;
using Global;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using protocol;
namespace JalreRia
{
    public class UGUI_loginRewardItem : UE_loginRewardItem_base
    {
        private UGUIBase parentView;
        private UEItemIcon rewardItem;
        private CampaignLoginConf.LoginInfo CurItem;
        private System.Action<CampaignLoginConf.LoginInfo> CurCallback;
        /// <summary>
        /// Buddy id used by the portrait button. It keeps its default of 1 until InitView parses a
        /// reward of the select-choose type.
        /// </summary>
        private int curBuddyId = 1;
        public override void  SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        /// <summary>
        /// Can be called again on the same view for a redraw. The callback and entry are replaced,
        /// and any earlier item icon is returned before a new one is taken.
        /// </summary>
        public void InitView(CampaignLoginConf.LoginInfo item, CampaignLoginInfo info , UGUIBase view , System.Action<CampaignLoginConf.LoginInfo> callback)
        {
            this.CurCallback = callback;
            this.CurItem = item;

            txt_riqi_h34_t5.text = string.Format(GameData.PromptData.GetPrompt("HowManyDays"), item.day);

            MissionInfo curMission = null;
            foreach (var missionItem in info.missions)
            {
                if (missionItem.mission_id == item.id)
                {
                    curMission = missionItem;
                    break;
                }
            }
            // A day with no server mission is drawn as status 0 with progress count 1, which shows
            // the hint on day 2 only.
            if (curMission == null)
            {
                curMission = new MissionInfo();
                curMission.mission_id = item.id;
                curMission.status = 0;
                curMission.progress = new MissionProgressInfo();
                curMission.progress.counts.Add(1);
            }

            // Status 2 means claimed: the greyed claimed button and the mask are shown. Status 1
            // means claimable: only the claim button is shown. Any other status is locked and
            // shows no button.
            if (curMission.status == 2)
            {
                btn_BTN_lingqu.gameObject.SetActive(false);
                btn_BTN_yilingqu.gameObject.SetActive(true);
                btn_BTN_yilingqu.SetGray(true);
                txt_tishi_h38_t5.gameObject.SetActive(false);
                img_zhezhao.gameObject.SetActive(true);
            }
            else if (curMission.status == 1)
            {
                btn_BTN_lingqu.gameObject.SetActive(true);
                btn_BTN_yilingqu.gameObject.SetActive(false);
                txt_tishi_h38_t5.gameObject.SetActive(false);
                img_zhezhao.gameObject.SetActive(false);
            }
            else
            {
                btn_BTN_lingqu.gameObject.SetActive(false);
                btn_BTN_yilingqu.gameObject.SetActive(false);
                img_zhezhao.gameObject.SetActive(false);
                // The hint marks the next day to unlock: a progress count of 2 shows it on the
                // day-3 slot and nowhere else.
                if (curMission.progress.counts[0] + 1 == item.day)
                {
                    txt_tishi_h38_t5.gameObject.SetActive(true);
                }
                else
                {
                    txt_tishi_h38_t5.gameObject.SetActive(false);
                }
            }

            // Only the first '|'-separated reward is shown, read as "id;count", so "2001;3|..."
            // gives item 2001, count 3. With fewer than two fields the reward area is left as it
            // was, and a non-numeric field makes int.Parse throw.
            string[] itemInfo = item.reward.ToString().Split('|')[0].ToString().Split(';');

            if (itemInfo.Length>1)
            {
                int itemId = int.Parse(itemInfo[0]);
                int itemCount = int.Parse(itemInfo[1]);

                Tableload.StrucCTblItem tmpItemData = tablemgr.Instance.g_oTblItem.Get(itemId);
                // A select-choose item shows the portrait of the buddy it activates in the second
                // container and records that buddy for the portrait button. Any other type shows a
                // standard icon in the first container.
                if (tmpItemData.m_nType == (int)GameData.ItemTableType.SELECT_CHOOSE)
                {
                    cont_01.gameObject.SetActive(false);
                    cont_02.gameObject.SetActive(true);
                    curBuddyId = tmpItemData.m_nBuddyActive;
                    GameData.BuddyJH bh = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(tmpItemData.m_nBuddyActive);
                    view.SetSprite(img_drawing_chest__xiaolongnv, "chestshot_atlas", bh.strHalfIcon);
                }
                else
                {
                    cont_01.gameObject.SetActive(true);
                    cont_02.gameObject.SetActive(false);
                    if (rewardItem != null)
                    {
                        // The previous icon is hidden before a new one is fetched from the pool,
                        // so repeated redraws do not stack icons on the same node.
                        rewardItem.Hide();
                    }
                    rewardItem = UEItemIcon.GetItemIconInPool(img_rewardNode.transform, new Vector3(1f, 1f, 1f));

                    GameData.ItemData data = new GameData.ItemData();
                    data.m_nItemID = itemId;
                    // UpdateItemData runs before count is set, so the count from the reward string
                    // is the one that is finally shown.
                    data.UpdateItemData();
                    data.count = itemCount;
                    rewardItem.Show(data, true);
                }
            }
        }
        public override void On_ClickBtn_02_btn(GameObject btnGo)
        {
            base.On_ClickBtn_02_btn(btnGo);
            UIManager.Instance().GetLayer().GetUICtrl<UGUI_Common_ItemDetailCtrl>().RequestPlayerIconData(2, (ulong)curBuddyId, 0);
        }
        public override void On_ClickBtn_BTN_lingqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_lingqu(btnGo);
            // Sends this slot's entry back to the owning panel's SetItemSelected, which sends the
            // claim.
            if (CurCallback != null)
            {
                CurCallback(CurItem);
            }
        }
        public override void On_ClickBtn_BTN_yilingqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_yilingqu(btnGo);
            // Pressing the already-claimed button only shows a fixed tip from the prompt table.
            Global.Messenger.Broadcast<string, object>(DgMsgID.Show, "UGUI_Prompt_TipsCtrl", 2504);
        }
    }
}
