/*
 * Base for all task conditions. Create parses a quoted, ';'-separated condition string. The first
 * field becomes the condition type. Create then fetches the task's placeholder names, detail
 * template and jump string from the table chosen by the task type. Subclasses override
 * dealDetailName and test each placeholder with the is* predicates, turning it into a localized
 * name or a raw condition field, then format taskDetail_ with those arguments.
 * dealShowNumCondition renders progress and dealFinishCondition is the per-type hook. Create must
 * run first, because every other member reads the fields it sets.
 */
using System.Collections.Generic;
using System.Globalization;
using GameData;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// Fields are public and are filled by Create. Subclasses read conditionArry_, placeHolderArry_
    /// and taskDetail_ directly.
    /// </summary>
    public class TaskCondition
    {
        /// <summary>
        /// Completion and failure callbacks receive the id of the task they belong to.
        /// </summary>
        public delegate void Callback(int taskId);

        public string conditionStr_;
        /// <summary>
        /// conditionStr_ with quotes removed, split on ';'. Index 0 holds the condition type and
        /// later indexes hold type-specific values.
        /// </summary>
        public string[] conditionArry_;

        /// <summary>
        /// Parsed from conditionArry_[0]. It stays 0 when that field is not an integer.
        /// </summary>
        public int conditionType_;

        /// <summary>
        /// Placeholder names split on '|'. When the table lookup fails, this holds a single empty
        /// string, which no predicate matches.
        /// </summary>
        public string[] placeHolderArry_;

        /// <summary>
        /// Label template that FormatLabel fills with the placeholder arguments.
        /// </summary>
        public string taskDetail_;
        public int task_id_;
        /// <summary>
        /// Selects the lookup table: 1 or 2 use the task table, 3 the daily table, and 4 the weekly
        /// table.
        /// </summary>
        public int task_type_;
        /// <summary>
        /// Jump id kept as text. PassStageTaskCondition parses it as an integer.
        /// </summary>
        public string strTaskJump_;

        protected Callback s_CompletedCallback_;
        protected Callback s_failedCallback_;

        public int getConditionType()
        {
            return conditionType_;
        }

        /// <summary>
        /// Per-type hook. The base does nothing and needReport is not read here.
        /// </summary>
        public virtual void dealFinishCondition(bool needReport=false)
        {
        }

        /// <summary>
        /// The base has no placeholders to fill, so it returns "".
        /// </summary>
        public virtual string dealDetailName()
        {
            return "";
        }

        /// <summary>
        /// Default progress text always uses 1 as the target: reqCounts [3] gives "(3/1)". An empty
        /// list logs the task id and returns "".
        /// </summary>
        public virtual string dealShowNumCondition(List<int> reqCounts)
        {
            if (reqCounts.Count<1)
            {
                LSLog.LogError("  reqCounts  count error taskId = " + task_id_);
                return "";
            }
            int curCount = reqCounts[0];
            return string.Format("({0}/1)", curCount);
        }

        public void setCompleteCallback(Callback cb)
        {
            s_CompletedCallback_ = cb;
        }

        public void setFailedCallback(Callback cb)
        {
            s_failedCallback_ = cb;
        }

        public void ReportTaskPathLog(int _task_id_)
        {
        }

        /// <summary>
        /// jumpMapId 1, 2 and 3 each open one fixed UI controller by broadcast. Any other value
        /// does nothing.
        /// </summary>
        public void jumpToUI(int jumpTy = 0, int jumpMapId = 0)
        {
            if (jumpMapId == 1)
            {
                Global.Messenger.Broadcast(DgMsgID.eUI_OpenUICtrl, "UIMissionMainCtrl");
            }
            else if (jumpMapId == 2)
            {
                Global.Messenger.Broadcast(DgMsgID.eUI_OpenUICtrl, "UIHeroDevelopCtrl");
            }
            else if (jumpMapId == 3)
            {
                Global.Messenger.Broadcast(DgMsgID.eUI_OpenUICtrl, "UIRecruitMainCtrl");
            }
        }

        /// <summary>
        /// Task types 1 and 2 read the same task table, 3 the daily table and 4 the weekly table.
        /// Each returns that row's placeholder string.
        /// </summary>
        public string getTaskPlaceHolder(int taskId, int taskType)
        {
            if (taskType == 1 /* stTask::eReqType::Level*/ || taskType == 2/* stTask::eReqType::Daily*/)
            {
                Tableload.StrucCTblTask taskRow = tablemgr.Instance.g_oTblTask.Get(taskId);
                // A missing row, or an unknown type below, logs and returns "". Create then splits
                // that "" into one empty placeholder.
                if (taskRow == null)
                {
                    LSLog.LogError("not find Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strPlaceHolder;
            }
            else if (taskType == 3 /* stTask::eReqType::regularDaily*/)
            {

                Tableload.StrucCTblDailyTask taskRow = tablemgr.Instance.g_oTblDailyTask.Get(taskId);
                if (taskRow == null)
                {
                    LSLog.LogError("not find DailyTask Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strPlaceHolder;
            }
            else if (taskType == 4 /* stTask::eReqType::Weekly */)
            {

                Tableload.StrucCTblWeeklyTask taskRow = tablemgr.Instance.g_oTblWeeklyTask.Get(taskId);
                if (taskRow == null)
                {
                    LSLog.LogError("not find WeeklyTask Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strPlaceHolder;

            }
            else
            {
                LSLog.LogError("error Task table taskId = " + taskId + " taskType = " + taskType);
                return "";
            }
        }


        /// <summary>
        /// Uses the same table choice as getTaskPlaceHolder but returns the row's jump string, or
        /// "" when the row or type is missing.
        /// </summary>
        public string getTaskStrJump(int taskId, int taskType)
        {
            if (taskType == 1 /* stTask::eReqType::Level*/ || taskType == 2/* stTask::eReqType::Daily*/)
            {
                Tableload.StrucCTblTask taskRow = tablemgr.Instance.g_oTblTask.Get(taskId);
                if (taskRow == null)
                {
                    LSLog.LogError("not find Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strTaskJump;
            }
            else if (taskType == 3 /* stTask::eReqType::regularDaily*/)
            {

                Tableload.StrucCTblDailyTask taskRow = tablemgr.Instance.g_oTblDailyTask.Get(taskId);
                if (taskRow == null)
                {
                    LSLog.LogError("not find DailyTask Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strTaskJump;
            }
            else if (taskType == 4 /* stTask::eReqType::Weekly */)
            {

                Tableload.StrucCTblWeeklyTask taskRow = tablemgr.Instance.g_oTblWeeklyTask.Get(taskId);
                if (taskRow == null)
                {
                    LSLog.LogError("not find WeeklyTask Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strTaskJump;

            }
            else
            {
                LSLog.LogError("error Task table taskId = " + taskId + " taskType = " + taskType);
                return "";
            }
        }

        
        /// <summary>
        /// Uses the same table choice as getTaskPlaceHolder but returns the row's detail template,
        /// or "" when the row or type is missing.
        /// </summary>
        public string getTaskDetail(int taskId, int taskType)
        {
            if (taskType == 1 /* stTask::eReqType::Level*/ || taskType == 2/* stTask::eReqType::Daily*/)
            {
                Tableload.StrucCTblTask taskRow = tablemgr.Instance.g_oTblTask.Get(taskId);
                if (taskRow == null)
                {
                    LSLog.LogError("not find Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strTaskDetail;
            }
            else if (taskType == 3 /* stTask::eReqType::regularDaily*/)
            {

                Tableload.StrucCTblDailyTask taskRow = tablemgr.Instance.g_oTblDailyTask.Get(taskId);
                if (taskRow == null)
                {
                    LSLog.LogError("not find DailyTask Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strTaskDetail;
            }
            else if (taskType == 4 /* stTask::eReqType::Weekly */)
            {

                Tableload.StrucCTblWeeklyTask taskRow = tablemgr.Instance.g_oTblWeeklyTask.Get(taskId);
                if (taskRow == null)
                {
                    LSLog.LogError("not find WeeklyTask Task table taskId = " + taskId);
                    return "";
                }
                return taskRow.m_strTaskDetail;

            }
            else
            {
                LSLog.LogError("error Task table taskId = " + taskId + " taskType = " + taskType);
                return "";
            }
        }

        /// <summary>
        ///  Create 
        /// </summary>
        public void Create(string conditionStr, int taskId, int taskType)
        {
            // The id and type are stored first because the three table lookups below read them
            // back from the fields.
            task_id_ = taskId;
            task_type_ = taskType;
            conditionStr_ = conditionStr;

            // Quotes are stripped before splitting: "\"5;1001;3\"" becomes ["5","1001","3"], which
            // sets conditionType_ to 5.
            string dealStr = conditionStr_.Replace("\"", "");
            conditionArry_ = dealStr.Split(';');
            if (conditionArry_.Length < 1)
            {
                LSLog.LogError("conditionArry_.Length < 3");
                return;
            }

            // On a non-numeric type, Create returns early. placeHolderArry_, taskDetail_ and
            // strTaskJump_ then keep their old values, which are null on a new instance.
            if (!int.TryParse(conditionArry_[0], out conditionType_))
            {
                LSLog.LogError("int.TryParse failed ");
                return;
            }

            string unDealStr = getTaskPlaceHolder(task_id_, task_type_);

            // A stored "copyname|p3" gives ["copyname","p3"]. Each name is later tested with the
            // is* predicates.
            placeHolderArry_ = unDealStr.Split('|');

            taskDetail_ = getTaskDetail(task_id_, task_type_);

            strTaskJump_ = getTaskStrJump(task_id_, task_type_);
        }


        /// <summary>
        /// All the is* predicates trim the name and lower-case it before comparing, so " CopyName "
        /// matches "copyname".
        /// </summary>
        public bool isCopyNameArg(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("copyname".Equals(approximantName))
            {
                return true;
            }
            return false;
        }

        public bool isNpcNameArg(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("npcname".Equals(approximantName))
            {
                return true;
            }
            return false;
        }


        public bool isTownNameArg(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("townname".Equals(approximantName))
            {
                return true;
            }
            return false;
        }

        public bool isP1Arg(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("p1".Equals(approximantName))
            {
                return true;
            }
            return false;
        }

        public bool isP2Arg(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("p2".Equals(approximantName))
            {
                return true;
            }
            return false;
        }
        public bool isP3Arg(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("p3".Equals(approximantName))
            {
                return true;
            }
            return false;
        }

        public bool isTaskName(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("taskname".Equals(approximantName))
            {
                return true;
            }
            return false;
        }

        public bool isFunctionName(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("functionname".Equals(approximantName))
            {
                return true;
            }
            return false;
        }

        public bool isMonsterName(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("monstername".Equals(approximantName))
            {
                return true;
            }
            return false;
        }

        public bool isHeroName(string paramName)
        {
            string approximantName = paramName.Trim().ToLower();
            if ("heroname".Equals(approximantName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Converts one placeholder name directly. Only copyname, npcname and townname use arg1 as
        /// an id, and p1 to p3 return raw condition fields.
        /// </summary>
        public string convertHolderParam(string paramName, int arg1)
        {
            string approximantName = paramName.Trim().ToLower();
            
            if ("copyname".Equals(approximantName))
            {
                return getCopyName(arg1);
            }
            else if ("npcname".Equals(approximantName))
            {
                return getNpcName(arg1);
            }
            else if ("townname".Equals(approximantName))
            {
                return getTownName(arg1);
            }
            else if ("p1".Equals(approximantName))
            {
                return getParam(1);
            }
            else if ("p2".Equals(approximantName))
            {
                return getParam(2);
            }
            else if ("p3".Equals(approximantName))
            {
                return getParam(3);
            }			
            // heroname, monstername, taskname, functionname and unknown names fall through to "".
            return "";
        }

    /// <summary>
    /// Turns a quoted "x,y,z" string into a vector scaled by 10000 and truncated toward zero. For
    /// example, "0.25,1,2" gives (2500, 10000, 20000).
    /// </summary>
    protected LSVector ParseVec(string strVec, char splitMark = ',')
    {
        LSVector pos = LSVector.Zero;

        strVec = strVec.Replace("\"", "");
        string[] porsStr = strVec.Split(splitMark);

        // Fewer than three parts returns the zero vector. A part that is not a number makes
        // float.Parse throw. Parts beyond the third are ignored.
        if (porsStr.Length < 3)
        {
            return pos;
        }

        // The invariant culture makes '.' the decimal separator whatever the device locale is.
        pos.x = (long)(float.Parse(porsStr[0], CultureInfo.InvariantCulture) * 10000);
        pos.y = (long)(float.Parse(porsStr[1], CultureInfo.InvariantCulture) * 10000);
        pos.z = (long)(float.Parse(porsStr[2], CultureInfo.InvariantCulture) * 10000);

        return pos;
    }
		
		/// <summary>
		/// Reads the name from the BuddyJh table. A missing row logs and returns "".
		/// </summary>
		public string getHeroName(int heroId)
		{
		    Tableload.StrucCTblBuddyJh buddyRow=tablemgr.Instance.g_oTblBuddyJh.Get(heroId);
		    if(buddyRow==null)
		    {
			LSLog.LogError("not find task table buddyId = "+heroId);
			return "";
		    }
		    return DataLayer.Instance.languageData.FormatLabel(buddyRow.m_strName);
		}
		
		
		/// <summary>
		/// Reads the description, not a name field, from the Buddy table. getNpcName below does the
		/// same lookup.
		/// </summary>
		public string getMonsterName(int monId)
		{
		    Tableload.StrucCTblBuddy buddyRow=tablemgr.Instance.g_oTblBuddy.Get(monId);
		    if(buddyRow==null)
		    {
			LSLog.LogError("not find task table buddyId = "+monId);
			return "";
		    }
		    return DataLayer.Instance.languageData.FormatLabel(buddyRow.m_strDescription);
		}
		
		public string getNpcName(int npcId)
		{
		    Tableload.StrucCTblBuddy buddyRow=tablemgr.Instance.g_oTblBuddy.Get(npcId);
		    if(buddyRow==null)
		    {
			LSLog.LogError("not find task table buddyId = "+npcId);
			return "";
		    }
		    return DataLayer.Instance.languageData.FormatLabel(buddyRow.m_strDescription);
		}
		
		/// <summary>
		/// Always reads the task table, whatever the task type. A missing row logs and returns "".
		/// </summary>
		public string getTaskName(int taskId)
		{
		    Tableload.StrucCTblTask taskRow=tablemgr.Instance.g_oTblTask.Get(taskId);
		    if(taskRow==null)
		    {
			LSLog.LogError("not find task table taskId = "+taskId);
			return "";
		    }
		    return DataLayer.Instance.languageData.FormatLabel(taskRow.m_strTaskName);
		}
		
		/// <summary>
		/// Returns "" without logging when the scene info has no title for this id.
		/// </summary>
		public string getCopyName(int copyId)
		{
		    stUICopyDesInfo info=DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(copyId);
		    if(info!=null)
		    {
			int curMapType=0;
			// The label is formatted with 0 as its only argument.
			return DataLayer.Instance.languageData.FormatLabel(info.strCopyName,curMapType);
		    }
		    return "";
		}
		
		/// <summary>
		/// Reads the town table's name column. A missing row logs and returns "".
		/// </summary>
		public string getTownName(int copyId)
		{
		    Tableload.StrucCTblTown taskRow=tablemgr.Instance.g_oTblTown.Get(copyId);
		    if(taskRow==null)
		    {
			LSLog.LogError("not find task table copyId = "+copyId);
			return "";
		    }
		    return DataLayer.Instance.languageData.FormatLabel(taskRow.m_strTownName);
		}


		/// <summary>
		/// Indexes are 1-based: getParam(1) returns conditionArry_[0], the condition type. With
		/// "5;1001;3", getParam(3) gives "3", and getParam(4) logs and returns "".
		/// </summary>
		public virtual string getParam(int idx)
		{
		    // Only the upper bound is checked, so idx must be 1 or more.
		    if (conditionArry_.Length<idx)
		    {
			LSLog.LogError("conditionStr_ length < "+idx);
			return "";
		    }
		    return conditionArry_[idx-1];
		}
    }
}
