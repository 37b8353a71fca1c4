/*
 * Drives a daily-task activity panel. Show records the parent, schedule and module and asks the
 * controller for challenge data, and the replies arrive through refreshConfig, refreshDataInfo,
 * refreshMission and refreshLevel. refreshDataInfo and refreshMission redraw through RefreshView,
 * which splits the event's days into pages of seven and fills the day tabs, the selected day's
 * task rows and the exp progress track; refreshLevel redraws only the track. Task claims and level
 * claims go back out through the controller, and tab and arrow clicks re-enter
 * SetDailyItemSelected. curConf and curInfo are shared by every draw method, so refreshConfig must
 * deliver the configuration before refreshDataInfo triggers the first draw.
 */
using System;
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;
using protocol;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_AcitityTemp_DailyTaskRewardPanel : UE_AcitityTemp_DailyTaskReward
    {
        /// <summary>
        /// Task row wrappers keyed by task_id, so a task reuses its wrapper whichever scroll child
        /// it lands on; entries are never removed, so this holds every task shown since creation.
        /// </summary>
        private Dictionary<int,UGUI_ActivityTemp_DailyTaskRewardItem> taskDic = new Dictionary<int,UGUI_ActivityTemp_DailyTaskRewardItem>();
        /// <summary>
        /// Day tab wrappers, reused by child index in SetDayView; a new one is appended only when a
        /// page shows more tabs than any earlier page.
        /// </summary>
        private List<UGUI_ActivityTemp_DailyItem> itemDailyList = new List<UGUI_ActivityTemp_DailyItem>();
        /// <summary>
        /// Progress track wrappers, reused by child index in SetProgressView; OnUpdate walks the
        /// whole list.
        /// </summary>
        private List<UGUI_ActivityTemp_progressItem> itemProgressList = new List<UGUI_ActivityTemp_progressItem>();

        private ActivityModule_DailyTaskReward activityModule;
        private CampaignChallengeConf curConf;
        private CampaignChallengeInfo curInfo;
        private ActivitySchedule activitySchedule;
        /// <summary>
        /// Highest day found in curConf.task_infos, never below 1; it bounds the last page and the
        /// tabs drawn on it.
        /// </summary>
        private int maxDay = 1;
        /// <summary>
        /// Pages are 1-based; page p covers days (p-1)*7+1 to p*7.
        /// </summary>
        private int curPage = 1;
        private int minPage = 1;
        private int maxPage = 1;
        /// <summary>
        /// Start index last passed to SetNextKeyReward.
        /// </summary>
        private int lastFristIndex = -1;
        private ActivityDailyTaskCondition conditionPageLeft;//左页签
        private ActivityDailyTaskCondition conditionPageRight;//右页签
        private List<ActivityDailyTaskCondition> listConditionPages;

        private List<ActivityDailyTaskCondition> listConditionReward;

        private UEItemIcon finalRewardItem;
        private bool bGetFinal = false;//last进度物品是否可领取

        /// <summary>
        /// True when Show receives a module whose id differs from the one held before; on the first
        /// Show it stays false.
        /// </summary>
        private bool bRefresh = false;

        /// <summary>
        /// Day whose tasks are listed; 0 means not chosen yet, and RefreshView then falls back to
        /// the current event day.
        /// </summary>
        private int curOperationDay;

        #region life cycle
        public override bool Create()
        {
            return OnCreate();
        }

        /// <summary>
        /// Expects arg as object[] { parent Transform, ActivitySchedule,
        /// ActivityModule_DailyTaskReward }; index 2 is read whenever the array is non-empty, so
        /// all three entries must be present. It ends by asking the controller for challenge data,
        /// and drawing waits for the replies.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] param = arg as object[];
            if (param != null && param.Length > 0)
            {
                Transform default_pos = param[0] as Transform;
                m_uiTrans.SetParent(default_pos);
                activitySchedule = param[1] as ActivitySchedule;
                var temp = param[2] as ActivityModule_DailyTaskReward;
                // Switching to another module clears curOperationDay so the next draw opens on
                // that module's current day; re-showing the same module keeps the day last viewed.
                if (activityModule != null && activityModule.id != temp.id)
                {
                    bRefresh = true;
                    curOperationDay = 0;
                }
                else
                {
                    bRefresh = false;
                }

                activityModule = temp;
                (m_ctrl as UGUI_AcitityTemp_DailyTaskRewardCtrl).CampaignChallengeInfo(activitySchedule.id, activityModule.id);
            }
        }

        /// <summary>
        /// Repaints from curConf and curInfo, which must both be set already, since
        /// curConf.main_text and curConf.desc are dereferenced without a null check.
        /// </summary>
        public void RefreshView()
        {
            Messenger.Broadcast(DgMsgID.MSG_UI_SHOW, UIShowType.ShowExceptHidePlayerResource);//刷新资源

            // The countdown in OnUpdate runs only for modules with a nonzero end_time.
            bShowTime = false;
            if (activityModule != null)
            {
                if (activityModule.end_time != 0)
                {
                    bShowTime = true;
                    txt_time_h28_t2.gameObject.SetActive(true);
                }
                else
                {
                    txt_time_h28_t2.gameObject.SetActive(false);
                }
            }

            // Texts starting with "key_" in any letter case are language keys and are looked up
            // first; other texts are shown as given. Spaces are stripped either way.
            if (curConf.main_text.ToLower().StartsWith("key_"))
            {
                string temp_desc = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(curConf.main_text, ref temp_desc);
                txt03_s60_t1.text = temp_desc.Replace(" ", "");
                txt03_s60_t2.text = temp_desc.Replace(" ", "");
            }
            else
            {
                txt03_s60_t1.text = curConf.main_text.Replace(" ", "");
                txt03_s60_t2.text = curConf.main_text.Replace(" ", "");
            }

            if (curConf.desc.ToLower().StartsWith("key_"))
            {
                string temp_desc = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(curConf.desc, ref temp_desc);
                txt_shuoming_h28_t1.text = temp_desc.Replace(" ", "");
            }
            else
            {
                txt_shuoming_h28_t1.text = curConf.desc.Replace(" ", "");
            }
            // An empty picture name falls back to a fixed default sprite in the same atlas.
            string pic_path = curConf.picture;
            if (string.IsNullOrEmpty(pic_path))
            {
                pic_path = "drawing_chest__baigujing";
            }
            SetSprite(img_drawing_half_baigujing_size90, "halfbody_atlas", pic_path);

            // A day of 0 is treated as day 1 so paging and the lock test always have one unlocked
            // day; this writes into curInfo itself.
            if (curInfo.day == 0)
            {
                curInfo.day = 1;
            }
            // Starting at 1 means an empty task list still yields one page.
            maxDay = 1;
            if (curConf != null)
            {
                foreach (var t in curConf.task_infos)
                {
                    if (t.day > maxDay)
                    {
                        maxDay = t.day;
                    }
                }
            }
            // curOperationDay stays set between refreshes, so claiming a task redraws the same day
            // instead of jumping back to today. Only the first draw of a module falls back to the
            // current event day.
            if (curOperationDay == 0)
            {
                curOperationDay = curInfo.day;
            }
            // Example: day 9 gives ceil(9/7) = page 2; with maxDay 20, maxPage is ceil(20/7) = 3.
            curPage = (int)Math.Ceiling((float)(curOperationDay) / (7));
            minPage = 1;
            maxPage = (int)Math.Ceiling((float)(maxDay) / (7));
            SetDayView(curPage);
            // Lets the next OnUpdate refresh the task and progress rows once.
            bUpdatePage = true;
            SetDailyItemSelected(curOperationDay);
            SetProgressView();
        }

        /// <summary>
        /// Draws one page of day tabs and the two arrows; each visible arrow and tab gets a
        /// red-point condition registered with RedPointManager and refreshed at once. The
        /// conditions built here read curPage and curOperationDay, so callers set those first.
        /// </summary>
        private void SetDayView(int page)
        {
            // The left arrow appears only past the first page; its condition object is created
            // once and afterwards only reset with the current data.
            if (page > minPage)
            {
                bool hasOldTask = false;
                List<int> oldList = new List<int>();
                for (int i = 1; i < (page - 1) * 7 + 1; i++)
                {
                    oldList.Add(i);
                }
                if (curConf != null)
                {
                    foreach (var r in curConf.task_infos)
                    {
                        if (oldList.Contains(r.day))
                        {
                            foreach (var q in curInfo.missions)
                            {
                                if (q.mission_id == r.task_id)
                                {
                                    if (q.status == 1)
                                    {
                                        hasOldTask = true;
                                    }
                                    break;
                                }
                            }
                            if (hasOldTask)
                            {
                                break;
                            }
                        }
                    }
                }

                btn_jiantou01.gameObject.SetActive(true);

                if (conditionPageLeft == null)
                {
                    conditionPageLeft = new ActivityDailyTaskCondition(ActivityDailyTaskConditionType.LeftPageState, curConf, curInfo, curOperationDay, curPage, 22);
                }
                else
                {
                    conditionPageLeft.ResetDataInfo(curConf, curInfo, curOperationDay, curPage);
                }
                RedPointManager.Instance().InsertRedPoint(string.Format("{0}", "Activity_DailTask"), "LeftPage", con_jiantou01_hongdian.gameObject, conditionPageLeft).Refresh();

                img_cmn_hongdian_1.gameObject.SetActive(false);
            }
            else
            {
                btn_jiantou01.gameObject.SetActive(false);
            }

            // The right arrow appears only before the last page; its red point sits under the
            // module's red_Point_Path, unlike the fixed "Activity_DailTask" path used for the left
            // arrow.
            if (page < maxPage)
            {
                bool hasNewTask = false;
                List<int> oldList = new List<int>();
                for (int i = page * 7 + 1; i <= maxDay; i++)
                {
                    oldList.Add(i);
                }
                if (curConf != null)
                {
                    foreach (var r in curConf.task_infos)
                    {
                        if (oldList.Contains(r.day))
                        {
                            foreach (var q in curInfo.missions)
                            {
                                if (q.mission_id == r.task_id)
                                {
                                    if (q.status == 1)
                                    {
                                        hasNewTask = true;
                                    }
                                    break;
                                }
                            }
                            if (hasNewTask)
                            {
                                break;
                            }
                        }
                    }
                }
                btn_jiantou02.gameObject.SetActive(true);

                img_cmn_hongdian_1.gameObject.SetActive(false);
                if (conditionPageRight == null)
                {
                    conditionPageRight = new ActivityDailyTaskCondition(ActivityDailyTaskConditionType.RightPageState, curConf, curInfo, curOperationDay, curPage, 22);
                }
                else
                {
                    conditionPageRight.ResetDataInfo(curConf, curInfo, curOperationDay, curPage);
                }
                RedPointManager.Instance().InsertRedPoint(activityModule.red_Point_Path, "RightPage", con_jiantou02_hongdian.gameObject, conditionPageRight).Refresh();
            }
            else
            {
                btn_jiantou02.gameObject.SetActive(false);
            }

            List<int> curList = new List<int>();
            // Days of this page, clipped to maxDay: page 2 with maxDay 10 gives days 8, 9 and 10.
            for (int i = (page - 1) * 7 + 1; i <= page * 7; i++)
            {
                if (i <= maxDay)
                    curList.Add(i);
            }
           
            // One CurPageState condition per visible day, rebuilt on every call; SetTaskView reads
            // this list at index curOperationDay - 1.
            if (listConditionPages == null)
            {
                listConditionPages = new List<ActivityDailyTaskCondition>();
            }
            listConditionPages.Clear();
            for (int i = 0; i < curList.Count; i++)
            {
                var tempOBJ = new ActivityDailyTaskCondition(ActivityDailyTaskConditionType.CurPageState, curConf, curInfo, curList[i], curPage, 22);
                listConditionPages.Add(tempOBJ);
            }
            // After itemCount is set, content must hold at least that many children, since the
            // loop below reads child i for each day.
            cont_yeqianScrollView.itemCount = curList.Count;
            Transform content = cont_yeqianScrollView.scrollRect.content;
            int childIndex = 0;
            for (int i = 0; i < curList.Count; i++)
            {
                Transform item = content.GetChild(childIndex);

                UGUI_ActivityTemp_DailyItem curItem;
                if (itemDailyList.Count > childIndex)
                {
                    curItem = itemDailyList[childIndex];
                }
                else
                {
                    curItem = new UGUI_ActivityTemp_DailyItem();
                    itemDailyList.Add(curItem);
                }
                curItem.Create(item.gameObject);

                // Days after curInfo.day are drawn locked, and SetDailyItemSelected refuses them
                // as well.
                bool isLock = curList[i] > curInfo.day;

                curItem.InitView(curList[i], isLock, this, SetDailyItemSelected);

                // Each tab's red point is registered as "Page_{index}" under the module path, the
                // index counting from 0 within the page.
                if (childIndex < listConditionPages.Count)
                    RedPointManager.Instance().InsertRedPoint(activityModule.red_Point_Path, string.Format("Page_{0}", childIndex), curItem.con_hongdian_hongdian.gameObject, listConditionPages[childIndex]).Refresh();

                childIndex++;
            }
        }
        
        /// <summary>
        /// Passed to every day tab as its callback and also called by RefreshView and the arrows. A
        /// day beyond curInfo.day shows prompt 3005 and changes nothing; otherwise it becomes
        /// curOperationDay, every tab updates its selection, and the task list is redrawn.
        /// </summary>
        public void SetDailyItemSelected(int day)
        {
            if (day > curInfo.day)
            {
                Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_WARN, "UGUI_Prompt_TipsCtrl", 3005);
                return;
            }
            curOperationDay = day;
            foreach (var curItem in itemDailyList)
            {
                curItem.SetItemSelected(day);
            }
            SetTaskView();
        }

        /// <summary>
        /// Lists the tasks of curOperationDay, matching each one to its MissionInfo by task_id ==
        /// mission_id. Rows are ordered status 1 first, then tasks with no mission or any other
        /// status, then status 2; within each group the config order is kept.
        /// </summary>
        public void SetTaskView()
        {
            List<CampaignChallengeConf.TaskInfo> showTaskInfo = new List<CampaignChallengeConf.TaskInfo>();
            List<CampaignChallengeConf.TaskInfo> doTaskInfo = new List<CampaignChallengeConf.TaskInfo>();
            List<CampaignChallengeConf.TaskInfo> donePhaseTaskInfo = new List<CampaignChallengeConf.TaskInfo>();

                if (curConf != null)
                {
                    foreach (var r in curConf.task_infos)
                    {
                        if (r.day == curOperationDay)
                        {
                            MissionInfo curMissionItem = null;
                            for (int i = 0; i < curInfo.missions.Count; i++)
                            {
                                if (curInfo.missions[i].mission_id == r.task_id)
                                {
                                    curMissionItem = curInfo.missions[i];
                                    break;
                                }
                            }
                            if (curMissionItem != null && curMissionItem.status == 1)
                            {
                                showTaskInfo.Add(r);
                            }
                            else if (curMissionItem != null && curMissionItem.status == 2)
                            {
                                donePhaseTaskInfo.Add(r);
                            }
                            else
                            {
                                doTaskInfo.Add(r);
                            }
                        }
                    }
                }
                showTaskInfo.AddRange(doTaskInfo);
                showTaskInfo.AddRange(donePhaseTaskInfo);
            if (showTaskInfo != null)
            {
                cont_renwuScrollView.itemCount = 0;
                cont_renwuScrollView.itemCount = showTaskInfo.Count;
                Transform content = cont_renwuScrollView.scrollRect.content;
                // Walks the children the scroll view created, reading showTaskInfo[i] for each, so
                // the child count must equal showTaskInfo.Count.
                for (int i = 0; i < content.childCount; i++)
                {
                    var showItem = showTaskInfo[i];
                    MissionInfo curMissionItem = null;
                    for (int j = 0; j < curInfo.missions.Count; j++)
                    {
                        if (curInfo.missions[j].mission_id == showItem.task_id)
                        {
                            curMissionItem = curInfo.missions[j];
                            break;
                        }
                    }

                    Transform item = content.GetChild(i);

                    UGUI_ActivityTemp_DailyTaskRewardItem childItem;
                    // Wrappers follow the task id rather than the position, so a task keeps its
                    // wrapper when the order changes.
                    if (taskDic.ContainsKey(showItem.task_id))
                    {
                        childItem = taskDic[showItem.task_id];
                    }
                    else
                    {
                        childItem = new UGUI_ActivityTemp_DailyTaskRewardItem();
                        taskDic.Add(showItem.task_id, childItem);
                    }
                    childItem.Create(item.gameObject);
                    childItem.InitView(curMissionItem, showItem, this, SetItemSelected);
                    // The claim button's red point uses the selected day's condition under
                    // "{red_Point_Path}.Page_{day-1}"; the bound check skips it when day-1 falls
                    // outside listConditionPages.
                    if (curOperationDay - 1 < listConditionPages.Count)
                        RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", activityModule.red_Point_Path, string.Format("Page_{0}", curOperationDay - 1)), "Btn", childItem.con_lingqu_hongdian.gameObject, listConditionPages[curOperationDay - 1]).Refresh();
                }
            }
            else
            {
                cont_renwuScrollView.itemCount = 0;
            }

            // Past four rows the content height covers every row: 6 rows with spacing 10 give (114
            // + 10) * 6 = 744. Four or fewer rows take the viewport's size.
            if (cont_renwuScrollView.itemCount > 4)
            {
            Vector2 content_size = cont_renwuScrollView.GetComponent<RectTransform>().GetUISize();
            VerticalLayoutGroup vLayoutGroup = cont_renwuScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
            content_size.y = (114 + vLayoutGroup.spacing) * Mathf.CeilToInt(cont_renwuScrollView.itemCount);
            cont_renwuScrollView.GetComponent<ScrollRect>().content.SetUISize(content_size);
            }else
            {
                Vector2 content_size = cont_renwuScrollView.GetComponent<RectTransform>().GetUISize();
                cont_renwuScrollView.GetComponent<ScrollRect>().content.SetUISize(content_size);
            }
        }

        /// <summary>
        /// Rebuilds the exp track: one RewardProcess condition and one progress item per
        /// curConf.level_infos entry, then updates the key-reward preview from index 0.
        /// </summary>
        public void SetProgressView()
        {
            if (curConf != null && curConf.level_infos != null)
            {
                if (listConditionReward == null)
                {
                    listConditionReward = new List<ActivityDailyTaskCondition>();
                }
                listConditionReward.Clear();
                for (int i = 0; i < curConf.level_infos.Count; i++)
                {
                    var tempOBJ = new ActivityDailyTaskCondition(ActivityDailyTaskConditionType.RewardProcess, curConf, curInfo, i, curPage, 24);
                    listConditionReward.Add(tempOBJ);
                }
            }
            // The current exp is shown even when there is no level config.
            txt_paiming_bai_num0_9.text = curInfo.exp.ToString();
            if (curConf != null && curConf.level_infos != null)
            {
                cont_jinduScrollView.itemCount = 0;
                cont_jinduScrollView.itemCount = curConf.level_infos.Count;
                Transform content = cont_jinduScrollView.scrollRect.content;
                // Each progress item gets the previous level's exp as its lower bound; the first
                // item gets 0.
                int lastExp = 0;
                for (int i = 0; i < content.childCount; i++)
                {
                    Transform item = content.GetChild(i);

                    UGUI_ActivityTemp_progressItem curItem;
                    if (itemProgressList.Count > i)
                    {
                        curItem = itemProgressList[i];
                    }
                    else
                    {
                        curItem = new UGUI_ActivityTemp_progressItem();
                        itemProgressList.Add(curItem);
                    }
                    curItem.Create(item.gameObject);
                    // This local shadows the curInfo field, which is why the player data is read
                    // through this.curInfo below.
                    var curInfo = curConf.level_infos[i];
                    curItem.InitView(curInfo, this.curInfo.exp, lastExp, this.curInfo.rewarded_level, this, SetProgressItemSelected);

                    RedPointManager.Instance().InsertRedPoint(activityModule.red_Point_Path, string.Format("Reward_{0}", i), curItem.con_hongdian.gameObject, listConditionReward[i]).Refresh();
                    lastExp = curInfo.exp;
                }
            }
            else
            {
                cont_jinduScrollView.itemCount = 0;
            }

            // Past five items the content width covers all of them plus 40: 8 items with spacing 6
            // give (194 + 6) * 8 + 40 = 1640.
            if (cont_jinduScrollView.itemCount > 5)
            {
                Vector2 content_size = cont_jinduScrollView.GetComponent<RectTransform>().GetUISize();
                HorizontalLayoutGroup hLayoutGroup = cont_jinduScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
                content_size.x = (194 + hLayoutGroup.spacing) * Mathf.CeilToInt(cont_jinduScrollView.itemCount) + 40;
                cont_jinduScrollView.GetComponent<ScrollRect>().content.SetUISize(content_size);
            }
            else
            {
                Vector2 content_size = cont_jinduScrollView.GetComponent<RectTransform>().GetUISize();
                cont_jinduScrollView.GetComponent<ScrollRect>().content.SetUISize(content_size);
            }
            SetNextKeyReward();
        }

    /// <summary>
    /// Picks the preview as the first key level at least four entries past fristIndex, the leftmost
    /// visible item. Example: fristIndex 2 searches from index 6; if no key level exists from there
    /// on, the last level is shown.
    /// </summary>
    public void SetNextKeyReward(int fristIndex = 0)
    {
        lastFristIndex = fristIndex;
        CampaignChallengeConf.LevelInfo nextKeyLevelInfo = null;
        if (curConf != null && curConf.level_infos != null)
        {
            for (int i = fristIndex + 4; i < curConf.level_infos.Count; i++)
            {
                if (curConf.level_infos[i].is_key)
                {
                    nextKeyLevelInfo = curConf.level_infos[i];
                    break;
                }
            }

            if (nextKeyLevelInfo == null)
            {
                nextKeyLevelInfo = curConf.level_infos[curConf.level_infos.Count - 1];
            }
        }

        if (nextKeyLevelInfo != null)
        {
            txt_shuliang_h34_t1.text = nextKeyLevelInfo.exp.ToString();
            if (!string.IsNullOrEmpty(nextKeyLevelInfo.reward))
            {
                // The reward string is read as "itemId;count", and only its first two fields are
                // used.
                var rewardStrs = nextKeyLevelInfo.reward.Split(';');
                // The previous preview icon is hidden before a new one is taken from the pool, so
                // one preview stays under cont_itemNode70.
                if (finalRewardItem != null)
                {
                    finalRewardItem.Hide();
                }

                finalRewardItem = UEItemIcon.GetItemIconInPool(cont_itemNode70.transform, new Vector3(0.7f, 0.7f, 0.7f));
                ItemData itemData_temp = new ItemData();
                itemData_temp.m_nItemID = Int32.Parse(rewardStrs[0]);
                itemData_temp.UpdateItemData();
                itemData_temp.count = Int32.Parse(rewardStrs[1]);
                finalRewardItem.Show(itemData_temp);

                // Exp must exceed the level's exp strictly; an equal value counts as not reached.
                // Reached and unclaimed (rewarded_level below the level) shows the frame and sets
                // bGetFinal, reached and claimed shows the selected mark, and not reached shows
                // neither.
                if (curInfo.exp > nextKeyLevelInfo.exp)
                {
                    if (curInfo.rewarded_level < nextKeyLevelInfo.level)
                    {
                        bGetFinal = true;

                        finalRewardItem.SetSelectedWithFrame(true);
                        finalRewardItem.SetItemSelected(false);
                    }
                    else
                    {
                        finalRewardItem.SetSelectedWithFrame(false);
                        finalRewardItem.SetItemSelected(true);
                    }
                }
                else
                {
                    finalRewardItem.SetSelectedWithFrame(false);
                    finalRewardItem.SetItemSelected(false);
                }
            }
        }
    }

    /// <summary>
    /// Sends the level-reward request through the controller with the schedule and module ids.
    /// </summary>
    public void SetProgressItemSelected(CampaignChallengeConf.LevelInfo level)
    {
        (m_ctrl as UGUI_AcitityTemp_DailyTaskRewardCtrl).CampaignChallengeLevleReward(activitySchedule.id, activityModule.id);
    }

    /// <summary>
    /// Called by a task row's claim button with that row's MissionInfo; only its mission_id is
    /// sent.
    /// </summary>
    public void SetItemSelected(MissionInfo task)
        {
        (m_ctrl as UGUI_AcitityTemp_DailyTaskRewardCtrl).CampaignChallengeReward(activitySchedule.id, activityModule.id, task.mission_id);
    }

        //// <summary>
        ///任务领取奖励返回
        /// </summary>
        /// <param name="info">Info.</param>
        /// <param name="exp">Exp.</param>
        public void refreshMission(MissionInfo info, int exp)
        {
            // Copies only the new status into the matching mission; if no mission_id matches, no
            // status changes, but exp is still updated.
            for (int i = 0; i < curInfo.missions.Count; i++)
            {
                if (curInfo.missions[i].mission_id == info.mission_id)
                {
                    curInfo.missions[i].status = info.status;
                    break;
                }
            }
            curInfo.exp = exp;

            // Module red points are recomputed from the updated data before the redraw.
            activityModule.SetRedPoint(new object[] { curConf, curInfo });
            RefreshView();
        }


        /// <summary>
        ///阶段领取奖励返回
        /// </summary>
        /// <param name="level">现在领取的level</param>
        public void refreshLevel(int level)
        {
            // Redraws only the progress track, since a level claim changes no task or day tab.
            curInfo.rewarded_level = level;
            activityModule.SetRedPoint(new object[] { curConf, curInfo });
            SetProgressView();
        }

        /// <summary>
        ///下发配置表
        /// </summary>
        /// <param name="conf">Conf.</param>
        public void refreshConfig(CampaignChallengeConf conf)
        {
            // Only stores the config; nothing is drawn until refreshDataInfo arrives.
            curConf = conf;
        }

        /// <summary>
        ///下发个人数据
        /// </summary>
        /// <param name="info">Info.</param>
        public void refreshDataInfo(CampaignChallengeInfo info)
        {
            // Replaces the player data and triggers the full redraw.
            curInfo = info;
            RefreshView();
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // Pooled item icons are released by broadcast before the base hide.
            Messenger.Broadcast(DgMsgID.MSG_RECYLE_ITEM);
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        #endregion
        /// <summary>
        /// Set by RefreshView when the module has an end_time; it enables the per-frame countdown.
        /// </summary>
        bool bShowTime = false;
        /// <summary>
        /// 更新任务完成达成度数据
        /// </summary>
        bool bUpdatePage = false;

            /// <summary>
            /// Each frame while bShowTime is set, rewrites the countdown; bUpdatePage is a one-shot
            /// flag consumed on the first frame after RefreshView.
            /// </summary>
            protected override void OnUpdate()
            {
                base.OnUpdate();
                if (bShowTime)
                {
                    string key28 = "";
                   DataLayer.Instance.languageData.GetLanguageTextValue("KEY_28", ref key28);
                    // The remaining time shows days and hours only; once the end has passed it
                    // shows 0 days 0 hours instead of a negative span.
                    DateTime endTime = TimeUtil.ConvertIntDateTime(activityModule.end_time);
                    TimeSpan costime = endTime - TimeUtil.ServerNow;
                    string temptInfo = "";
                    if (endTime > TimeUtil.ServerNow)
                    {
                        temptInfo = string.Format(GameData.PromptData.GetPrompt("TimeFormat_DDHH_Lan"), costime.Days, costime.Hours);
                    }
                    else
                    {
                        temptInfo = string.Format(GameData.PromptData.GetPrompt("TimeFormat_DDHH_Lan"), 0, 0);
                    }
                    txt_time_h28_t2.text = string.Format("{0}:{1}", key28, temptInfo);
                }
                if (bUpdatePage)
                {
                    bUpdatePage = false;
                    // Covers every cached task row, not only the rows of the current day.
                    foreach (var curItem in taskDic)
                    {
                        curItem.Value.Update();
                    }
                    for (int i = 0; i < itemProgressList.Count; i++)
                    {
                        itemProgressList[i].Update();
                    }
                }
            }

            /// <summary>
            /// After the progress track is dragged, estimates the leftmost visible item as |content
            /// x| / (194 + spacing), truncated: x = -450 with spacing 6 gives 450 / 200 = 2, so the
            /// preview then searches from index 6.
            /// </summary>
            public override void EndDragAction()
            {
                base.EndDragAction();

                float curItmeX = (cont_jinduScrollView.GetComponent<ScrollRect>().content.GetComponent<RectTransform>().localPosition).x;
                HorizontalLayoutGroup hLayoutGroup = cont_jinduScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
                int temp = (int)(Math.Abs(curItmeX) / (194 + hLayoutGroup.spacing));

                Debug.Log(string.Format("x:{0},index:{1}", curItmeX, temp));
                SetNextKeyReward(temp);
            }

            /// <summary>
            /// Moves to the previous page and selects its first day, but only if that day is
            /// unlocked; otherwise nothing happens.
            /// </summary>
            public override void On_ClickBtn_jiantou01(GameObject btnGo)
            {
                base.On_ClickBtn_jiantou01(btnGo);

                int curP = curPage - 1;
                // Going from page 3 back to page 2 gives day (2 - 1) * 7 + 1 = 8.
                int day = (curP - 1) * 7 + 1;
                if (day <= curInfo.day)
                {
                    curPage = curP;
                    curOperationDay = day;
                    // The tabs of the new page are drawn before the selection is applied to them.
                    SetDayView(curPage);
                    SetDailyItemSelected(curOperationDay);
                }
            }

            /// <summary>
            /// Moves to the next page only when its first day is already unlocked: from page 1 that
            /// is day 8, so curInfo.day must be at least 8; otherwise prompt 3005 is shown.
            /// </summary>
            public override void On_ClickBtn_jiantou02(GameObject btnGo)
            {
                base.On_ClickBtn_jiantou02(btnGo);

                int curP = curPage + 1;
                int day = (curP - 1) * 7 + 1;
                if (day <= curInfo.day)
                {
                    curPage = curP;
                    curOperationDay = day;
                    SetDayView(curPage);
                    SetDailyItemSelected(curOperationDay);
                }else
                {
                    Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_WARN, "UGUI_Prompt_TipsCtrl", 3005);
                }
            }
        }
    }
