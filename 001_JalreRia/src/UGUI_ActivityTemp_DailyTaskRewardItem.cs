/*
 * Fills one task row from its config entry and the player's matching MissionInfo, which is null
 * when the player has no record for the task. InitView sets the exp, the progress text, the
 * description and one of three buttons, and rebuilds the reward icons from the item pool. The
 * claim button hands the stored MissionInfo to the panel's callback, the go button jumps to the
 * systems listed in task_jump, and the claimed button shows prompt 2504. Update makes the reward
 * icons visible and is driven by the panel's OnUpdate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using GameData;
using protocol;

namespace JalreRia
{
    public class UGUI_ActivityTemp_DailyTaskRewardItem : UE_ActivityTemp_DailyTaskRewardItem_base
    {
        /// <summary>
        /// Null when the player has no record for this task.
        /// </summary>
        private MissionInfo CurItem;
        private CampaignChallengeConf.TaskInfo CurInfo;
        private Action<MissionInfo> CurCallback;

        /// <summary>
        /// Reward icons taken from the pool by the last InitView; they are hidden and cleared at
        /// the start of the next one.
        /// </summary>
        private List<UEItemIcon> list = new List<UEItemIcon>();

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void InitView(MissionInfo item, CampaignChallengeConf.TaskInfo info, UGUIBase view, Action<MissionInfo> callback)
        {
            CurCallback = callback;
            CurItem = item;
            CurInfo = info;
            view.SetSprite(img_icon_jingji_01, "ugui_activity_atlas", "icon_jingji_01_14");
            txt_expNum.text = info.exp.ToString();

            // The target is the last ';'-separated field of task_condition when it is positive,
            // else 1: "3;1;5" gives 5.
            int tagDone = 1;
            if (!string.IsNullOrEmpty(info.task_condition))
            {
                string[] task_condition = info.task_condition.Split(';');
                if (task_condition.Length > 0)
                {
                    int task_condition_temp = Int32.Parse(task_condition[task_condition.Length - 1]);
                    if (task_condition_temp > 0)
                    {

                        tagDone = task_condition_temp;
                    }
                }
            }
            int doneIndex = 0;
            // Progress is counts[0], capped at the target, so 7 against 5 shows as "5/5"; without
            // a mission record it shows 0.
            if (item != null && item.progress != null)
            {
                doneIndex = item.progress.counts[0];
                if (doneIndex > tagDone)
                {
                    doneIndex = tagDone;
                }
            }
            txt_renwuneirong_h34_t5.text = string.Format("{0}/{1}", doneIndex, tagDone);

            string task_desc = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(info.task_desc, ref task_desc);
            txt_title_h30_t5.text = task_desc;
            // A missing record counts as not done and shows the go button, mission_done shows the
            // claim button, and any other status shows the grayed claimed button.
            if (item == null || item.status == (int)eMissionState.mission_undone)//未领取状态
            {
                btn_qianwang_2nd01.gameObject.SetActive(true);
                btn_lingqu_2nd01.gameObject.SetActive(false);
                btn_yilingqu_2nd01.gameObject.SetActive(false);
            }
            else if (item.status == (int)eMissionState.mission_done)//完成
            {
                btn_qianwang_2nd01.gameObject.SetActive(false);
                btn_lingqu_2nd01.gameObject.SetActive(true);
                btn_yilingqu_2nd01.gameObject.SetActive(false);
            }
            else
            {
                btn_qianwang_2nd01.gameObject.SetActive(false);
                btn_lingqu_2nd01.gameObject.SetActive(false);
                btn_yilingqu_2nd01.gameObject.SetActive(true);
                btn_yilingqu_2nd01.SetGray(true);
            }
            foreach (var item_temp in list)
            {
                item_temp.Hide();
            }
            list.Clear();
            scv_daojuScrollView.itemCount = 0;
            // Rewards are '|'-separated "itemId;count" pairs and empty entries are skipped, so
            // "101;2|102;5|" makes two icons at 0.45 scale.
            if (!string.IsNullOrEmpty(info.task_reward))
            {
                var awards = info.task_reward.Split('|');
                Transform content = scv_daojuScrollView.scrollRect.content;
                int i = 0;
                foreach (var t in awards)
                {
                    if (!string.IsNullOrEmpty(t))
                    {
                        var rewardStrs = t.Split(';');
                        UEItemIcon item_temp = UEItemIcon.GetItemIconInPool(content, new Vector3(0.45f, 0.45f, 0.45f));
                        ItemData itemData_temp = new ItemData();
                        itemData_temp.m_nItemID = Int32.Parse(rewardStrs[0]);
                        itemData_temp.UpdateItemData();
                        itemData_temp.count = Int32.Parse(rewardStrs[1]);
                        item_temp.Show(itemData_temp);
                        list.Add(item_temp);
                        i++;
                    }

                }
            }
        }

        /// <summary>
        /// Re-enables the object of every reward icon.
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].m_objUI.Visible(true);
            }
        }




        /// <summary>
        /// Passes CurItem, which is non-null here because the claim button is shown only for a
        /// mission_done record.
        /// </summary>
        public override void On_ClickBtn_lingqu_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_lingqu_2nd01(btnGo);
            if (CurCallback != null)
            {
                CurCallback(CurItem);
            }
        }

        public override void On_ClickBtn_qianwang_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_qianwang_2nd01(btnGo);
            var targets = new List<int>();
            // task_jump is a ';'-separated list of integer system ids, and every field must parse.
            var systemArr = CurInfo.task_jump.Split(';');
            for (var i = 0; i < systemArr.Length; i++)
            {
                targets.Add(int.Parse(systemArr[i]));
            }

            JumpManager.Instance.JumpToSystem(targets.ToArray(), 0, 0);
        }

        public override void On_ClickBtn_yilingqu_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_yilingqu_2nd01(btnGo);
            Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_WARN, "UGUI_Prompt_TipsCtrl", 2504);
        }

    }
}
