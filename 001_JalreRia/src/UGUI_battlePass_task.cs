/*
 * Shows the battle pass task page with a weekly tab and a season tab. SetViewByTag toggles the tab
 * highlights and title and writes the pass exp, level and weekly exp limit text. It then filters
 * the player's tasks to those whose config group equals the current tab and binds them to reused
 * item wrappers. refreshView also registers red points for claimable weekly and season rewards.
 * Item wrappers call back into GetTaskReward and taskRefresh, which forward requests to
 * UGUI_battlePass_taskCtrl; that controller calls refreshView again once the server replies.
 */
using Global;
using GameModel;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GameData;

namespace JalreRia
{
    public class UGUI_battlePass_task : UE_battlePass_task
    {
        BattlePassData battlePassData { get { return ModelLayer.Instance.battlePassData; } }
        BagData bagModelData { get { return ModelLayer.Instance.bagModelData; } }
        List<UGUI_battlePassTaskitem> itemlist = new List<UGUI_battlePassTaskitem>();
        /// <summary>
        /// The page opens on the weekly tab, and the chosen tab persists across refreshes while
        /// this view lives.
        /// </summary>
        BattlePassTaskTagType curTag = BattlePassTaskTagType.BattlePassTask_TagWeekly;
        /// <summary>
        /// Both red point conditions are created on the first refresh and reused afterwards.
        /// </summary>
        BattlePassTaskRewardCondition weekCondition;
        BattlePassTaskRewardCondition seasonCondition;
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            refreshView();
        }

        public void refreshView()
        {
            SetViewByTag();
            if (weekCondition == null)
            {
                weekCondition = new BattlePassTaskRewardCondition(new List<BattlePassTaskTagType> { BattlePassTaskTagType.BattlePassTask_TagWeekly }, (int)BattlePassRewardState.BPRS_CanReceive);
            }
            if (seasonCondition == null)
            {
                seasonCondition = new BattlePassTaskRewardCondition(new List<BattlePassTaskTagType> { BattlePassTaskTagType.BattlePassTask_TagSeason }, (int)BattlePassRewardState.BPRS_CanReceive);
            }
            // Both red points sit under the same BattlePass.Task path and differ only in key,
            // widget and condition. Refresh is called at once so the current state shows
            // immediately.
            RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "BattlePass", "Task"), "week", con_hongdian1.gameObject, weekCondition).Refresh();
            RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "BattlePass", "Task"), "Season", con_hongdian2.gameObject, seasonCondition).Refresh();
        }

        public void SetViewByTag()
        {
            if (curTag == BattlePassTaskTagType.BattlePassTask_TagWeekly)
            {
                con_benzhou_highlight.gameObject.SetActive(true);
                con_benqi_highlight.gameObject.SetActive(false);
                var s = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_task_weekly", ref s);
                txt_title_h42_t1.text = s;
                // The weekly tab shows the weekly exp line and the info button; the season tab
                // hides both.
                txt_zhoujingyan_h30_t1.gameObject.SetActive(true);
                con_chakanNode.gameObject.SetActive(true);
            }
            else if (curTag == BattlePassTaskTagType.BattlePassTask_TagSeason)
            {
                var s = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_task_season", ref s);
                txt_title_h42_t1.text = s;
                con_benzhou_highlight.gameObject.SetActive(false);
                con_benqi_highlight.gameObject.SetActive(true);
                txt_zhoujingyan_h30_t1.gameObject.SetActive(false);
                con_chakanNode.gameObject.SetActive(false);
            }
            var battlePassId = battlePassData.GetSeasonBattlePassId();
            var battlePassInfo = battlePassData.GetBattlePassInfo(battlePassId);
            var configBaseInfo = battlePassData.GetBaseBattlePassInfo(battlePassId);
            var battlePassConf = battlePassData.GetBattlePassTaskConf(battlePassId);
            var battlePassActivityConf = battlePassData.GetBattlePassActivityConf(battlePassId);
            txt_jingyan_h34_t1.text = string.Format("{0}{1}/{2}", PromptData.GetPrompt("EXP"), battlePassInfo.exp, configBaseInfo.levelExp);
            // The fill ratio is exp divided by the exp needed for the level; for example, 30 of
            // 120 gives 0.25. A levelExp of zero makes the float division yield infinity or NaN.
            slider_jingyan_Slider.value = (float)battlePassInfo.exp / (float)configBaseInfo.levelExp;
            txt_xvlie_bai_num1_size70.text = battlePassInfo.level.ToString();
            string s_limit = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_battle_pass_task_limit", ref s_limit);
            // Exp left over from last week is appended as +N, for example 200/500+50; with none it
            // reads 200/500.
            if (battlePassInfo.last_week_remain_exp > 0)
            {
                txt_zhoujingyan_h30_t1.text = string.Format("({0}{1}/{2}+{3})", s_limit, battlePassInfo.week_total_exp, battlePassActivityConf.weekly_task_exp_limit, battlePassInfo.last_week_remain_exp);
            }
            else
            {
                txt_zhoujingyan_h30_t1.text = string.Format("({0}{1}/{2})", s_limit, battlePassInfo.week_total_exp, battlePassActivityConf.weekly_task_exp_limit);
            }

            var tasks = new List<BattlePassInfo.Task>();
            foreach (var task in battlePassInfo.tasks)
            {
                // Each task's group comes from the config entry with the same id; a task with no
                // matching entry keeps group 0.
                int missionId = (int)task.mission.mission_id;
                int group = 0;
                foreach (var taskConf in battlePassConf.tasks)
                {
                    if (missionId == taskConf.id)
                    {
                        group = (int)taskConf.group;
                        break;
                    }
                }
                // The tab enum is compared with the config group as an integer, so each tab value
                // must equal its group number.
                if ((int)curTag == group)
                {
                    tasks.Add(task);
                }
            }
            cont_renwuScrollView.itemCount = tasks.Count;
            var itemRect = cont_renwuScrollView.scrollRect.content;
            // The loop runs over the content's children and reads tasks[i] for each one, so the
            // child count must not exceed the number of filtered tasks.
            for (int i = 0; i < itemRect.childCount; i++)
            {
                var cloneObj = itemRect.GetChild(i);
                UGUI_battlePassTaskitem taskItemUI;
                if (itemlist.Count > i)
                {
                    taskItemUI = itemlist[i];
                }
                else
                {
                    taskItemUI = new UGUI_battlePassTaskitem();
                    itemlist.Add(taskItemUI);
                }
                taskItemUI.Create(cloneObj.gameObject);
                // item stays null when no config entry matches the task's mission id.
                protocol.BattlePassTaskConf.Item item = null;
                foreach (var taskConf in battlePassConf.tasks)
                {
                    if (taskConf.id == tasks[i].mission.mission_id)
                    {
                        item = taskConf;
                        break;
                    }
                }
                taskItemUI.InitView(tasks[i], item, this, GetTaskReward, taskRefresh);
            }
            // Forces an immediate layout rebuild so the node's size reflects the new texts and
            // list in this frame.
            LayoutRebuilder.ForceRebuildLayoutImmediate(con_node.GetComponent<RectTransform>());
        }

        /// <summary>
        /// Forwards the current season pass id and the task's mission id to the controller.
        /// </summary>
        public void GetTaskReward(BattlePassInfo.Task task)
        {
            var seasonBattlePassId = battlePassData.GetSeasonBattlePassId();
            (m_ctrl as UGUI_battlePass_taskCtrl).GetTaskReward(seasonBattlePassId, (int)task.mission.mission_id);
        }

        public void taskRefresh(BattlePassInfo.Task task)
        {
            var seasonBattlePassId = battlePassData.GetSeasonBattlePassId();
            // weekly_task_refresh_consume holds an item id and a count separated by ';'. When it
            // is null or empty, refreshing costs nothing and the request goes out at once.
            var consumeStr = battlePassData.GetBattlePassActivityConf(seasonBattlePassId).weekly_task_refresh_consume;
            if (!string.IsNullOrEmpty(consumeStr))
            {
                var items = consumeStr.Split(';');
                int itemId = int.Parse(items[0]);
                int itemCount = int.Parse(items[1]);
                var titleDes = "";
                // The confirm dialog text has the cost count formatted into it.
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_ArenaStoreRefresh_Desc", ref titleDes);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIAddOrRemoveCtrl, "UE_Common_tipsDialogCtrl", new object[] {
                        TipsDialogType.OneBtnType,
                        new TipsDialogUIData(string.Format(titleDes, itemCount), () =>
                        {
                            // The bag check runs only when the player confirms. Too few items
                            // shows a tip with the item name, and no request is sent.
                            if (bagModelData.getItemCount(itemId) < itemCount)
                            {
                                Messenger.Broadcast<string, object>(DgMsgID.UGUIAddOrRemoveCtrl, "UGUI_Prompt_TipsCtrl", string.Format(GameData.DataExtension.GetLanguageStr("key_Item_notenough"), GetItemName(itemId)));
                                return;
                            }
                            (m_ctrl as UGUI_battlePass_taskCtrl).TaskRefresh(seasonBattlePassId, (int)task.mission.mission_id, (int)curTag);
                        })
                    });
            }
            else
            {
                (m_ctrl as UGUI_battlePass_taskCtrl).TaskRefresh(seasonBattlePassId, (int)task.mission.mission_id, (int)curTag);
            }
        }

        /// <summary>
        /// Returns the localised item name, or an empty string when the item table has no entry for
        /// the id.
        /// </summary>
        string GetItemName(int itemID)
        {
            var itemTmpl = tablemgr.Instance.g_oTblItem.Get(itemID);
            if (itemTmpl != null)
                return itemTmpl.m_strName.GetLanguageStr();
            return "";
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_benqi(GameObject btnGo)
        {
            base.On_ClickBtn_benqi(btnGo);
            // Switching tab redraws only through SetViewByTag; the red points are not registered
            // again.
            curTag = BattlePassTaskTagType.BattlePassTask_TagSeason;
            SetViewByTag();
        }

        public override void On_ClickBtn_benzhou(GameObject btnGo)
        {
            base.On_ClickBtn_benzhou(btnGo);
            curTag = BattlePassTaskTagType.BattlePassTask_TagWeekly;
            SetViewByTag();
        }

        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            var roleTipsInfo = new RoleTipsInfo();
            roleTipsInfo.iTemplateID = 0;
            // The tips view receives two language keys joined by a comma: the title key, then the
            // description key.
            roleTipsInfo.tipsInfo = "key_battle_pass_task_tips_title,key_battle_pass_task_tips_des";
            roleTipsInfo.TipsType = TipsType.CommonDesc;
            roleTipsInfo.v = btnGo.transform.position;
            Messenger.Broadcast<string, object>(DgMsgID.UGUIAddOrRemoveCtrl, "UGUI_SkillTipsCtrl", roleTipsInfo);
        }

        public override void On_ClickBtn_goumaidengji_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_goumaidengji_2nd01(btnGo);
            // Opens the exp purchase controller.
            Global.Messenger.Broadcast(DgMsgID.UGUIAddCtrl, "UGUI_battlePass_buyExpCtrl");
        }
    }
}
