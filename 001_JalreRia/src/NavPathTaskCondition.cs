/*
 * Drives auto-navigation for a task. doNavMap reads a two-value jump string and looks up a map row
 * by the second value. It then checks, in order, that the map's town is unlocked, that its scene
 * has been reached and that its group's chapter is open, showing a tip when either of the last two
 * checks fails. For talk-to-NPC conditions it starts a path to the NPC whose callbacks pass the
 * task id to the shared completion or failure delegates. Detail text fills town name, NPC name or
 * parameter 3 placeholders.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using Tableload;

namespace JalreRia
{
    public class NavPathTaskCondition : TaskCondition
    {
        bool inPathing = false;
       

        /// <summary>
        /// A chapter counts as unlocked when the normal group list has at least chapterId entries;
        /// for example, 3 groups unlock chapters 1 to 3. A null list counts as locked.
        /// </summary>
        public bool IsUnlockChapter(int chapterId)
        {
            List<GroupItemData> groupList = ModelLayer.Instance.pvmModel.GetNormalGroupList();
            if (groupList == null)
            {
                return false;
            }
            
            if (groupList.Count >= chapterId) 
            {
                return true;
            }

            return false;
        }

        


        /// <summary>
        /// A null condition counts as unlocked. Otherwise the string is split on ';' and '"', and
        /// each three-part "type,id,level" entry is parsed with int.Parse, which throws on
        /// non-numeric text. Entries with any other part count are skipped, and the method returns
        /// true once the walk finishes.
        /// </summary>
        bool IsUnlockByCondition(string condition)
        {
            if(condition == null)
            {
                return true;
            }
            var ss = new char[2]{';', '"'};
            var conditions = condition.Split(ss);
            if(conditions != null && conditions.Length > 0)
            {
                foreach( var aa in conditions)
                {
                    var bb = new char[1]{ ',' };
                    var si = aa.Split(bb);
                    if(si != null && si.Length == 3)
                    {
                        int type = int.Parse(si[0]);
                        
                        int conditionId = int.Parse(si[1]);
                        int level = int.Parse(si[2]);
                    }
                }

            }

            return true;
        }
        /// <summary>
        /// Returns false when the map id or its scene's town row is absent; otherwise it defers to
        /// the town's condition string.
        /// </summary>
        public bool IsUnlockMapCity(int mapId)
        {
            if(tablemgr.Instance.g_oTblMap.m_hTblMap.TryGetValue(mapId, out StrucCTblMap map))
            {
                StrucCTblTown stTown = tablemgr.Instance.g_oTblTown.Get(map.m_nSceneID);
                if(stTown != null)
                {
                    return IsUnlockByCondition(stTown.m_strCondition);
                }
            }
            return false;
        }
        
        public void doNavMap()
        {
            if (strTaskJump_.Length > 0)
            {
                // Quotes are stripped before splitting. Fewer than two comma-separated values logs
                // a format error and stops.
                string[] arrData = strTaskJump_.Replace("\"", "").Split(',');
                if (arrData.Length < 2)
                {
                    LSLog.LogError("  tblTask.m_strTaskJump  format error taskId = " + task_id_.ToString());

                    return;
                }

                int mapId = 0;
                int copyId = 0;

                // Both values must parse, but only the second is used, as the key into the map
                // table.
                if (int.TryParse(arrData[0], out mapId) && int.TryParse(arrData[1], out copyId))
                {
                    StrucCTblMap stMap = tablemgr.Instance.g_oTblMap.Get(copyId);
                    if(!IsUnlockMapCity(stMap.m_nID))
                    {
                        return;
                    }

                    // Unlike the silent town check, the arrival and chapter failures show a prompt
                    // through the UI tips message.
                    if(!ModelLayer.Instance.worldMapModel.IsArrivedMapCity(stMap.m_nSceneID))
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.IDMSG_UITIPS, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("NeedArrivedCanTransmit"));
                        return;
                    }

                    // The map's group id is used as the chapter number in IsUnlockChapter's count
                    // comparison.
                    if(!IsUnlockChapter(stMap.m_nGroupID))
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.IDMSG_UITIPS, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("ZhangjieNotOpen"));
                        return;
                    }

                    // Only talk-to-NPC conditions start a path; other condition types pass every
                    // check and then do nothing more.
                    if(conditionType_ == (int)TaskCompleteConditionType.TASK_COND_TALK_TO_NPC)
                    {
                        int npcId = 0;
                        // For this condition type, field 2 holds the NPC id. A parse failure logs
                        // and returns before any path starts.
                        if(!int.TryParse(conditionArry_[2], out npcId))
                        {
                            LSLog.LogError(" int.TryParse(conditionArry_[2], out npcId) error = " + conditionArry_);
                            return;
                        }
                        // Both lambdas read the shared delegates when they fire, not when the path
                        // is built, and pass this condition's task id.
                        MapNavData data = MapNavData.CreateNpcNavData(npcId, eSwitchType.onNoSwitch, new MapNavData.NavCallBackDelegate(o => {
                            if (s_CompletedCallback_ != null)
                            {
                                s_CompletedCallback_(task_id_);
                            }
                        }), null, new MapNavData.NavCallBackDelegate(failData => {
                            if (s_failedCallback_ != null)
                            {
                                s_failedCallback_(task_id_);
                            }
                        }), null);
                        WorldManager.Instance().m_CityGame.m_NavMgr.TryStartPath(data);
                        ReportTaskPathLog(task_id_);

                    }                
                }
            }   

        }     
      
        public override void dealFinishCondition(bool needReport = false)
        {
           
        }

        /// <summary>
        /// Passes this instance's task id, not the taskId argument, to the completion delegate,
        /// then clears inPathing.
        /// </summary>
        public void CompletedCallback(int taskId)
        {
            if (s_CompletedCallback_ != null)
            {
                s_CompletedCallback_(task_id_);
            }
            inPathing = false;

        }
        
        /// <summary>
        /// Works like CompletedCallback but uses the failure delegate and leaves inPathing
        /// unchanged.
        /// </summary>
        public void FailedCallback(int taskId)
        {
            if (s_failedCallback_ != null)
            {
                s_failedCallback_(task_id_);
            }            

        }

        public override string dealDetailName()
        {
            List<object> args = new List<object>();

            foreach (string arg in placeHolderArry_)
            {
                // Field 1 is parsed as a town id for the name lookup. A parse failure is logged
                // and adds no argument.
                if (isTownNameArg(arg))
                {
                    string sTownId = conditionArry_[1];

                    int copyId = 0;
                    if (int.TryParse(sTownId, out copyId))
                    {
                        string copyName = getTownName(copyId);
                        args.Add(copyName);
                    } else
                    {
                        LSLog.LogError("int.TryParse(sTownId, out copyId) fail  sTownId = " + sTownId);
                    }
                   
                }
                else if (isNpcNameArg(arg))
                {
                    // The NPC id comes from field 2, the same field doNavMap uses for its NPC
                    // path.
                    string sNpcId = conditionArry_[2];

                    int npcId = 0;
                    if (int.TryParse(sNpcId, out npcId))
                    {
                        string npcName = getNpcName(npcId);
                        args.Add(npcName);
                    }
                    else
                    {
                        LSLog.LogError("int.TryParse(sNpcId, out npcId) fail  npcId = " + npcId);
                    }
                }
                else if (isP3Arg(arg))
                {
                    string param3 = getParam(3);
                    args.Add(param3);
                }
            }
            // With no arguments, the label is formatted with a single integer 0 instead of the
            // empty string the other conditions use.
            if(args.Count > 0) 
            {
                return DataLayer.Instance.languageData.FormatLabel(taskDetail_, args);
            }

            int taskId = 0;
            return DataLayer.Instance.languageData.FormatLabel(taskDetail_, taskId);
        }

       

        

    }
}
