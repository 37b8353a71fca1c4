/*
 * Shows the task list of one activity module and a countdown to its end. Show expects an object
 * array of parent Transform, ActivitySchedule and ActivityModule_Task, reparents the panel and
 * asks the controller for task info; the controller's callback then calls refreshConfig and
 * refreshDataInfo, which redraws through RefreshView. Each row is matched to the player's mission
 * by id and given a red point condition, and its claim button calls SetItemSelected, which sends
 * the reward request whose reply comes back through refresMission. OnUpdate redraws the remaining
 * time each frame and, once the module has ended, closes the activity view and reopens it on
 * another open module.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Global;
using DG.Tweening;
using GameData;
using protocol;
using UEGUI;
using GameModel;
using ProtoBuf;

namespace JalreRia
{
    /// <summary>
    /// UGUI任务 - 活动 主界面
    /// </summary>
    public class UGUI_AcitityTemp_TaskPanel : UE_ugui_ActivityTemp_Task
    {
        /// <summary>
        /// Row wrappers are reused by child index across redraws; a new one is added only when the
        /// scroll view has more children than wrappers.
        /// </summary>
        private List<UGUI_ActivityTemp_TaskItem> itemList = new List<UGUI_ActivityTemp_TaskItem>();
        /// <summary>
        /// Read by GetTagCondition; when a mission id has no entry here, a new condition is built
        /// on that call.
        /// </summary>
        private Dictionary<int, ActivityDailyTaskItemCondition> conditionDic = new Dictionary<int, ActivityDailyTaskItemCondition>();

        private ActivityModule_Task activityModule;
        private CampaignTaskConf curConf;
        private CampaignTaskInfo curInfo;

        private ActivitySchedule activitySchedule;

        // Flag whether the mission needs to be refreshed
        bool bRefresh = false;
        // Activity End Flag
        bool bEnd = false;
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] objs = arg as object[];
            if (objs != null && objs.Length != 0)
            {
                // Reset so that the end-of-activity switch in OnUpdate can run again for the
                // module shown now.
                bEnd = false;
                var parent = objs[0] as Transform;
                m_uiTrans.SetParent(parent);

                // Indexes 1 and 2 are read without a length check, so callers must pass all three
                // elements in this order.
                activitySchedule = objs[1] as ActivitySchedule;
                var taskAct = objs[2] as ActivityModule_Task;
                if (activityModule != null && taskAct.id != activityModule.id)
                {
                     bRefresh = true;
                }
                else
                {
                     bRefresh = false;
                }
                activityModule = taskAct;

                (m_ctrl as UGUI_AcitityTemp_TaskCtrl).CampaignTaskInfo(activitySchedule.id, activityModule.id);
            }
        }

        public void RefreshView()
        {
            // Names beginning with "key_" in any letter case are language keys resolved through
            // languageData; other names are shown as they are.
            if (activityModule.name.ToLower().StartsWith("key_"))
            {
                string str = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(activityModule.name, ref str);
                this.txt_title_s60_t3.text = str;
            }
            else
            {
                this.txt_title_s60_t3.text = activityModule.name;
            }

            if (curConf != null && curConf.task_infos != null)
            {
                // Setting itemCount sizes the scroll view to the configured tasks, and the loop
                // below binds each child by index to task_infos[i].
                this.cont_renwuScrollView.itemCount = curConf.task_infos.Count;
                Transform contentTrans = cont_renwuScrollView.scrollRect.content;
                for (int i = 0; i < contentTrans.childCount; ++i)
                {
                    Transform tran = contentTrans.GetChild(i);
                    UGUI_ActivityTemp_TaskItem item = null;
                    if (itemList.Count > i)
                    {
                        item = itemList[i];
                    }
                    else
                    {
                        item = new UGUI_ActivityTemp_TaskItem();
                        itemList.Add(item);
                    }

                    item.Create(tran.gameObject);
                    CampaignTaskConf.TaskInfo taskInfo = null;
                    if (curConf != null && curConf.task_infos != null && curConf.task_infos.Count > i)
                    {
                        taskInfo = curConf.task_infos[i];
                    }

                    MissionInfo mission = null;

                    // Linear search for the player's mission whose id equals the configured task
                    // id; mission stays null when the server sent none for it, and InitView then
                    // shows the go button.
                    for (int j = 0; j < curInfo.missions.Count; j ++)
                    {
                        if(curInfo.missions[j].mission_id == taskInfo.id)
                        {
                            mission = curInfo.missions[j];
                            break;
                        }
                    }

                    string key = "";

                    // key becomes the mission id as a string, which InitView uses as the red point
                    // key under the module's red point path.
                    ActivityDailyTaskItemCondition dailyTaskItemCondition = GetTagCondition(mission, out key);

                    item.InitView(mission, taskInfo, activityModule.red_Point_Path,key, dailyTaskItemCondition, this,SetItemSelected);
                }
            }
            else
            {
                this.cont_renwuScrollView.itemCount = 0;
            }

            // Example: 8 items with layout spacing 10 give a content height of (154 + 10) * 8 =
            // 1312; with 6 or fewer the content simply takes the scroll view's own size.
            if (this.cont_renwuScrollView.itemCount > 6)
            {
                var uiSize = cont_renwuScrollView.GetComponent<RectTransform>().GetUISize();
                var layoutGroup = cont_renwuScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                var height = (154f  + layoutGroup.spacing) * Mathf.CeilToInt(cont_renwuScrollView.itemCount);

                uiSize.y = height;

                cont_renwuScrollView.GetComponent<ScrollRect>().content.SetUISize(uiSize);
            }
            else
            {
                Vector2 size = cont_renwuScrollView.GetComponent<RectTransform>().GetUISize();
                cont_renwuScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
        }

        /// <summary>
        /// Returns null with an empty key when the task has no mission, so InitView creates no red
        /// point node for that row.
        /// </summary>
        private ActivityDailyTaskItemCondition GetTagCondition(MissionInfo missionInfo, out string key)
        {
            if (missionInfo == null)
            {
                key = "";
                return null;
            }

            key = missionInfo.mission_id.ToString();
            ActivityDailyTaskItemCondition dailyTaskItemCondition = null;
            // An id absent from conditionDic gets a new GENERIC condition; in both cases
            // refreshData then loads the current mission state into it.
            if (!conditionDic.ContainsKey(missionInfo.mission_id))
            {
                dailyTaskItemCondition = new ActivityDailyTaskItemCondition(RED_POINT_TAG.GENERIC);
            }
            else
            {
                dailyTaskItemCondition = conditionDic[missionInfo.mission_id];
            }

            dailyTaskItemCondition.refreshData(missionInfo);

            return dailyTaskItemCondition;
        }

        /// <summary>
        /// Given to every row as its claim callback; the argument is that row's MissionInfo.
        /// </summary>
        public void SetItemSelected(MissionInfo taskInfo)
        {
             (m_ctrl as UGUI_AcitityTemp_TaskCtrl).CampaignTaskReward(activitySchedule.id,activityModule.id,taskInfo.mission_id);
        }

        /// <summary>
        /// Marks the claimed mission as REWARD in curInfo, recomputes the module's red point from
        /// curInfo and redraws all rows.
        /// </summary>
        public void refresMission(MissionInfo info)
        {
            if (curConf != null)
            {
                for (int j = 0; j < curInfo.missions.Count; j++)
                {
                    if (curInfo.missions[j].mission_id == info.mission_id)
                    {
                        curInfo.missions[j].status = SC_Mission_Status.REWARD;

                        break;
                    }
                }
            }

            activityModule.SetRedPoint(curInfo);

            RefreshView();
        }

        public void refreshConfig(CampaignTaskConf conf)
        {
            curConf = conf;
        }

        public void refreshDataInfo(CampaignTaskInfo info)
        {
            curInfo = info;

            RefreshView();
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
            
            if (activityModule != null)
            {
                string exp = "";

                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1056", ref exp);

                // Example: with 1 day 5 hours left Days is 1, so the day-hour format gets 1 and 5;
                // with 3 hours 20 minutes left Days is 0, so the hour-minute format gets 3 and 20.
                DateTime curDateTime = TimeUtil.ConvertIntDateTime(activityModule.end_time);
                TimeSpan delta = curDateTime - TimeUtil.ServerNow;
                if (curDateTime > TimeUtil.ServerNow)
                {
                    if (delta.Days > 0)
                    {
                        string time = String.Format(PromptData.GetPrompt("TimeFormat_DDHH_Lan"), delta.Days, delta.Hours); // 天小时
                        this.txt_time_h30_t1.text = string.Format("{0}{1}", exp, time);
                    }
                    else
                    {
                        string time = String.Format(PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), delta.Hours, delta.Minutes); // 小时分钟
                        this.txt_time_h30_t1.text = string.Format("{0}{1}", exp, time);
                    }
                }
                else
                {
                    // 活动结束
                    if (!bEnd)
                    {
                        // OnUpdate keeps running after the end, so this flag limits the module
                        // switch below to once per Show.
                        bEnd = true;

                        // Test whether there is another module activity can be opened
                        int tryOpenActivityId = 0;
                        var nextModules = activitySchedule.GetOpenModules();
                        // The first open module's id is the fallback and each LIMIT_GIFT module
                        // overwrites it, so the last LIMIT_GIFT one wins; e.g. modules 5 (other
                        // type) then 7 (LIMIT_GIFT) give 7.
                        foreach (var next in nextModules)
                        {
                            if (tryOpenActivityId == 0)
                            {
                                tryOpenActivityId = next.id;
                            }

                            if (next.type == ACTIVITY_TYPE.LIMIT_GIFT)
                            {
                                // Priority to the time limit gift package module
                                tryOpenActivityId = next.id;
                            }
                        }

                        // When the id stays 0, no switch is made and the ended panel stays as it
                        // is.
                        if (tryOpenActivityId != 0)
                        {
                            // Close the current module activities
                            Global.Messenger.Broadcast<string>(DgMsgID.HIDE_VIEW,"UGUI_AcitityMainCtrl");

                            // Open the module activities
                            Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_VIEW_DELAY,"UGUI_AcitityMainCtrl",new object[] { ActivityGroupType.ACTIVITY,tryOpenActivityId});
                        }
                    }
                }
            }
        }
    
    }
}
