/*
 * Binds one activity task row: progress text, title, the button for its state, red point and
 * reward icons, all from the server MissionInfo and the configured TaskInfo passed to InitView.
 * The claim button hands the stored mission to the panel's callback, the claimed button shows a
 * fixed tip, and the go button jumps using the task's jump ids.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Global;
using DG.Tweening;
using GameData;
using System.Linq;
using UEGUI;
using protocol;
using net.Controller;

namespace JalreRia
{
    public class UGUI_ActivityTemp_TaskItem : UE_ActivityTemp_TaskItem_base
    {
        private protocol.MissionInfo CurItem;
        private CampaignTaskConf.TaskInfo CurInfo;
        private Action<protocol.MissionInfo> CurCallback;

        RedPointNode node = null;
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(protocol.MissionInfo item, CampaignTaskConf.TaskInfo info, string redPointPath, string keyStr, RedPointCondition condition, UGUIBase view, Action<protocol.MissionInfo> callback)
        {
            // The red point is hidden first and only a row with a condition gets a node, so rows
            // whose mission is absent keep it hidden.
            if(this.con_hongdian != null)
            {
                this.con_hongdian.Visible(false);

                if (condition != null)
                {
                    node = RedPointManager.Instance().InsertRedPoint(redPointPath, keyStr, this.con_hongdian.gameObject, condition);

                    node.Refresh();
                }
            }

            CurCallback = callback;
            CurItem = item;
            CurInfo = info;

            view.SetSprite(img_icon_jingji_01, "ugui_activity_atlas", "icon_jingji_01_14", false);

            // maxScore is the last ';'-separated number of info.condition and stays 1 when the
            // condition is empty or that number is not positive; e.g. "2;30" gives 30.
            int maxScore = 1;
            if (!string.IsNullOrEmpty(info.condition))
            {
                string[] conditons = info.condition.Split(';');
                if (conditons.Length > 0)
                {
                    int tmpMaxScore = int.Parse(conditons[conditons.Length - 1]);
                    if (tmpMaxScore > 0)
                    {
                        maxScore = tmpMaxScore;
                    }
                }
            }

            int currentScore = 0;

            if (item != null && item.progress != null)
            {
                // Only the first progress count is shown, capped at maxScore; e.g. 45 against a
                // maximum of 30 shows "30/30".
                currentScore = item.progress.counts[0];
                if (currentScore > maxScore)
                {
                    currentScore = maxScore;
                }
            }

            this.txt_renwuneirong_h38_t5.text = string.Format("{0}/{1}", currentScore, maxScore);

            string str = "";
            // Unlike the panel title, a desc containing "key_" anywhere, in any letter case, is
            // treated as a language key.
            if (info.desc.ToLower().Contains("key_"))
            {
                DataLayer.Instance.languageData.GetLanguageTextValue(info.desc, ref str);
                this.txt_title_h34_t5.text = str;
            }
            else
            {
                this.txt_title_h34_t5.text = info.desc;
            }

            // A row with no mission or a mission still ING shows the go button; DONE shows the
            // claim button; any other status shows the grayed claimed button.
            if (item == null || item.status == SC_Mission_Status.ING)
            {
                this.btn_qianwang_2nd01.gameObject.SetActive(true);
                this.btn_lingqu_2nd01.gameObject.SetActive(false);
                this.btn_yilingqu_2nd01.gameObject.SetActive(false);
            }
            else if (item.status == SC_Mission_Status.DONE)
            {
                // 可领取
                this.btn_qianwang_2nd01.gameObject.SetActive(false);
                this.btn_lingqu_2nd01.gameObject.SetActive(true);
                this.btn_yilingqu_2nd01.gameObject.SetActive(false);
            }
            else
            {
                // 已领取
                this.btn_qianwang_2nd01.gameObject.SetActive(false);
                this.btn_lingqu_2nd01.gameObject.SetActive(false);
                this.btn_yilingqu_2nd01.gameObject.SetActive(true);

                btn_yilingqu_2nd01.SetGray(true, true);
            }


            // The count is reset and the reward icons are then placed straight into the content
            // from the icon pool.
            scv_daojuScrollView.itemCount = 0;
            // 显示奖励
            if (!string.IsNullOrEmpty(info.reward))
            {
                // info.reward holds '|'-separated entries of "itemId;count"; e.g. "10;5|20;2"
                // yields two icons, and empty entries such as one after a trailing '|' are
                // skipped.
                string[] rewardsArr = info.reward.Split('|');
                Transform contentTrans = scv_daojuScrollView.scrollRect.content;
                int index = 0;
                foreach (var reward in rewardsArr)
                {
                    if (string.IsNullOrEmpty(reward)) continue;

                    string[] rewardArr = reward.Split(';');
                    UEItemIcon itemIcon = UEItemIcon.GetItemIconInPool(contentTrans, new Vector3(0.7f, 0.7f, 0.7f));
                    ItemData item1 = new ItemData();
                    item1.m_nItemID = int.Parse(rewardArr[0]);
                    item1.UpdateItemData();
                    item1.count = int.Parse(rewardArr[1]);

                    itemIcon.Show(item1, true);

                    index++;
                }
            }
        }

        public override void On_ClickBtn_lingqu_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_lingqu_2nd01(btnGo);

            if (CurCallback != null)
            {
                // The callback is the panel's SetItemSelected, which sends the reward request for
                // this mission.
                CurCallback(CurItem);
            }
        }

        public override void On_ClickBtn_yilingqu_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_yilingqu_2nd01(btnGo);

            Messenger.Broadcast<string, object>(DgMsgID.SHOW_VIEW, "UGUI_Prompt_TipsCtrl", 2504);
        }

        public override void On_ClickBtn_qianwang_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_qianwang_2nd01(btnGo);

            List<int> tmpIds = new List<int>();
            // Each ';'-separated part of the task's jump field is parsed as an int, and the ids go
            // to JumpManager in the same order.
            string[] jumpConditions = CurInfo.jump.Split(';');
            for (int i = 0; i < jumpConditions.Length; i++)
            {
                tmpIds.Add(int.Parse(jumpConditions[i]));
            }

            JumpManager.Instance.JumpToSystem(tmpIds.ToArray());
        }
    }
}
