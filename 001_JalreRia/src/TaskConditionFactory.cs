/*
 * Turns a task's finish-condition text into a TaskCondition handler object. On the first Instance
 * call the singleton fills a dictionary keyed by integer condition type.
 * getConditionHandlerBytaskId then reads the condition text from the task, daily or weekly table,
 * chosen by taskType. It parses the number before the first semicolon and calls Create on the
 * registered handler, or on a new base TaskCondition when that type has no entry.
 * PlayArcadeTaskCondition formats progress as a count against a target, and
 * PlayFreedomMatchTaskCondition inherits that formatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalreRia
{
    public class PlayArcadeTaskCondition : PassStageTaskCondition
    {
        /// <summary>
        /// This method is private and non-virtual, so the subclass's method of the same name is a
        /// separate method, not an override. It broadcasts OPEN_UI with the arcade machine
        /// controller name.
        /// </summary>
        void OnEndEventOpenLevel()
        {
            Global.Messenger.Broadcast<string>(DgMsgID.OPEN_UI, "UIArcadeMachineMainCtrl");
        }

        /// <summary>
        /// The empty body means finishing a condition of this type runs no base-class logic here,
        /// whatever needReport is.
        /// </summary>
        public override void dealFinishCondition(bool needReport = false)
        {
        }
        /// <summary>
        /// Builds "(current/target)" from the first reported count and the second entry of the
        /// inherited conditionArry_. For example, reqCounts [2] with conditionArry_ ["13","5"]
        /// gives "(2/5)".
        /// </summary>
        public override string dealShowNumCondition(List<int> reqCounts)
        {
            // An empty list has no count to show, so the error is logged with the task id and an
            // empty string is returned instead of throwing.
            if (reqCounts.Count < 1)
            {
                LSLog.LogError("  reqCounts  count error taskId = " + task_id_.ToString());
                return "";
            }
            string ret;
            // Only the first count is used, and any further entries are ignored.
            int nReqCount = reqCounts[0];
            ret = string.Format("({0}/{1})", nReqCount, conditionArry_[1]);
            return ret;
        }

    }

    /// <summary>
    /// Inherits the "(current/target)" display from PlayArcadeTaskCondition and replaces only
    /// finish handling.
    /// </summary>
    public class PlayFreedomMatchTaskCondition : PlayArcadeTaskCondition
    {
        void OnEndEventOpenLevel()
        {
            // Requests a different UI controller than the arcade version.
            Global.Messenger.Broadcast<string>(DgMsgID.OPEN_UI, "UGUI_ugui_pvpRankEnterCtrl");
        }

        public override void dealFinishCondition(bool needReport = false)
        {
        }

    }



    public class TaskConditionFactory
    {
        static TaskConditionFactory m_tSingleton;
        /// <summary>
        /// Creates the instance lazily and runs init exactly once, on the first call, so the table
        /// is filled before any lookup.
        /// </summary>
        public static TaskConditionFactory Instance()
        {
            if (m_tSingleton == null)
            {
                m_tSingleton = new TaskConditionFactory();
                m_tSingleton.init();
            }
            return m_tSingleton;
        }

        /// <summary>
        /// Dictionary.Add throws on a key that is already present, so each type appears once and a
        /// second init on the same instance would throw. Types with no entry here, such as 5 or 16
        /// to 22, fall back to the base TaskCondition in getConditionHandlerBytaskId.
        /// </summary>
        public void init()
        {
            // Every key gets its own instance, even where several keys use the same class such as
            // BugCardCondition.
            allConditions.Add(1, new KillMonsterTaskCondition()); 
            allConditions.Add(2, new PassStageTaskCondition());
            allConditions.Add(3, new BugCardCondition());
            allConditions.Add(4, new BugCardCondition());
            
            allConditions.Add(6, new BugCardCondition());
            allConditions.Add(7, new BugCardCondition());
            allConditions.Add(8, new BugCardCondition());
            allConditions.Add(9, new BugCardCondition());
            allConditions.Add(10, new NavPathTaskCondition());
            allConditions.Add(11, new CompletedTaskTaskCondition());
            allConditions.Add(12, new BugCardCondition());
            allConditions.Add(13, new PlayArcadeTaskCondition());
            allConditions.Add(14, new PlayMainStageTaskCondition());
            allConditions.Add(15, new UseItemCondition());
            
            allConditions.Add(23, new BugCardCondition());
            allConditions.Add(24, new PlayTopRankListPvpTaskCondition());
            
            allConditions.Add(25, new Play2V2FreedomMatchTaskCondition());
            allConditions.Add(26, new BugCardCondition());
            
            
            allConditions.Add(27, new PlayResourceCopyTaskCondition());
            allConditions.Add(28, new DrawCardTaskCondition());
            allConditions.Add(29, new BugCardCondition());
            
            allConditions.Add(30, new CopyWestTaskCondition());
            allConditions.Add(31, new CopyWestTaskCondition());
            
          
            allConditions.Add(32, new BugCardCondition());
            allConditions.Add(33, new BugCardCondition());
            allConditions.Add(34, new BugCardCondition());
            allConditions.Add(35, new BugCardCondition());
            allConditions.Add(36, new BugCardCondition());
            allConditions.Add(37, new BugCardCondition());
            allConditions.Add(38, new BugCardCondition());
            allConditions.Add(39, new BugCardCondition());
            allConditions.Add(40, new UseItemCondition());

            allConditions.Add(41, new BuyItemTimeskCondition());

            allConditions.Add(42, new BugCardCondition());
            allConditions.Add(43, new BugCardCondition());
            allConditions.Add(44, new BugCardCondition());
            allConditions.Add(45, new BugCardCondition());
            allConditions.Add(46, new BugCardCondition());
            allConditions.Add(47, new BugCardCondition());
            allConditions.Add(48, new BugCardCondition());
            allConditions.Add(49, new BugCardCondition());
            allConditions.Add(50, new BugCardCondition());
            allConditions.Add(51, new BugCardCondition());
            allConditions.Add(52, new BugCardCondition());
            allConditions.Add(53, new BugCardCondition());
            allConditions.Add(54, new BugCardCondition());
            allConditions.Add(55, new BugCardCondition());
            allConditions.Add(56, new BugCardCondition());
            allConditions.Add(57, new BugCardCondition());
            allConditions.Add(58, new BugCardCondition());
            allConditions.Add(59, new BugCardCondition());
            allConditions.Add(60, new BugCardCondition());
            allConditions.Add(61, new BugCardCondition());
            allConditions.Add(62, new BugCardCondition());
            allConditions.Add(63, new BugCardCondition());
            allConditions.Add(64, new BugCardCondition());
           
            allConditions.Add(65, new JoinGuildCondition());
            allConditions.Add(66, new BugCardCondition());
            allConditions.Add(67, new BugCardCondition());
            allConditions.Add(68, new BugCardCondition());
            allConditions.Add(69, new BugCardCondition());
            allConditions.Add(70, new BugCardCondition());
            allConditions.Add(71, new BugCardCondition());
            
            allConditions.Add(72, new BugCardCondition());
        }

        /// <summary>
        /// Types 1 and 2 share the main task table, 3 reads the daily table and 4 reads the weekly
        /// table. An unknown type or a missing row logs an error and yields an empty string.
        /// </summary>
        string getTaskFinishCondition(int taskId, int taskType)
        {
            if (taskType == 1 || taskType == 2)
            {
                Tableload.StrucCTblTask refTask = global::tablemgr.Instance.g_oTblTask.Get(taskId);
                if (refTask == null)
                {
                    LSLog.LogError("not find Task table taskId = " + taskId);
                    return "";
                }
                return refTask.m_strFinishCondition;
            }
            else if (taskType == 3)
            {
                Tableload.StrucCTblDailyTask refTask = global::tablemgr.Instance.g_oTblDailyTask.Get(taskId);
                if (refTask == null)
                {
                    LSLog.LogError("not find DailyTask Task table taskId = " + taskId);
                    return "";
                }
                return refTask.m_strFinishCondition;
            }
            else if (taskType == 4)
            {
                Tableload.StrucCTblWeeklyTask refTask = global::tablemgr.Instance.g_oTblWeeklyTask.Get(taskId);
                if (refTask == null)
                {
                    LSLog.LogError("not find WeeklyTask Task table taskId = " + taskId);
                    return "";
                }
                return refTask.m_strFinishCondition;
            }
            else
            {
                LSLog.LogError("error Task table taskId = " + taskId + " taskType = " + taskType);
                return "";
            }
        }

        public TaskCondition getConditionHandlerBytaskId(int taskId,int taskType)
        {
            // When the lookup fails this string is empty, so the parse below fails and the method
            // returns null.
            String sTaskFinishCondition =  getTaskFinishCondition(taskId, taskType);
            // Quote characters are removed before splitting. For example, "\"13;5\"" becomes
            // ["13","5"], and the leading entry selects the handler.
            string[] conditionArry_ = sTaskFinishCondition.Replace("\"", "").Split(';');
            if (conditionArry_.Length < 1)
            {
                LSLog.LogError("conditionArry_.Length < 2");
                return null;
            }

            int condTy = 0;
            // The condition type must be an integer, and an empty or non-numeric first entry makes
            // the method return null.
            if (!int.TryParse(conditionArry_[0], out condTy))
            {
                LSLog.LogError("!int.TryParse(conditionArry[0], out condTy)  fail  condTy = " + condTy);
                return null;
            }
            TaskCondition Ret;
            // The returned object is the one stored in the table. Two lookups that resolve to the
            // same type return the same instance, and the second Create call runs on that object
            // again.
            if (allConditions.TryGetValue(condTy, out Ret))
            {
                // Create receives the original text, including any quote characters, not the
                // cleaned array.
                Ret.Create(sTaskFinishCondition,taskId,taskType);
                return Ret;
            }
            // An unregistered type still gets a handler, built fresh on each call from the base
            // class.
            Ret = new TaskCondition();
            Ret.Create(sTaskFinishCondition,taskId,taskType);
            return Ret;
        }

        /// <summary>
        /// Maps the condition type number to a reusable handler. It is written only by init and
        /// read by getConditionHandlerBytaskId.
        /// </summary>
        private Dictionary<int, TaskCondition> allConditions = new Dictionary<int, TaskCondition>();
    }
}
