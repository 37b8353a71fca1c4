/*
 * Implements a kill-monster task condition. It reports progress as the current count over
 * condition field 2, always passes a report request to the base finish check, and builds detail
 * text from a copy name, a monster name or parameter 3. Private lookups chain together: first the
 * stages where a monster template is placed, then the copy group of a copy that starts at one of
 * those stages, then the map row for that group.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using Tableload;

namespace JalreRia
{
    public class KillMonsterTaskCondition : TaskCondition
    {
        /// <summary>
        /// Scans every placement entry under every stage key and collects each positive key whose
        /// entries use the given template id. The set is empty when nothing matches.
        /// </summary>
        private HashSet<int> getPlaceEntity(int monId)
        {
            var map = tablemgr.Instance.g_oTblPlaceEntity.m_hTblPlaceEntity;
            HashSet<int> allStages = new HashSet<int>();
            foreach (var placeIds in map)
            {
                foreach (var e in placeIds.Value)
                {
                    if (e.m_nTemplateID == monId && placeIds.Key > 0)
                    {
                        allStages.Add(placeIds.Key);
                    }
                }
            }

            return allStages;
        }

        /// <summary>
        /// Looks for copies whose first room is in the set. An exact match with the player's
        /// highest challenged copy returns its group at once. Otherwise it returns the group of the
        /// best lower copy, or -1 when no copy qualifies.
        /// </summary>
        private int getGroupId(HashSet<int> allStages)
        {

            int curCopyId = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt(GameData.PlayerAttrID.ePAI_ChallengeMaxCopyID);
            int minBeigerCopyId = -1;

            foreach (int destStageId in allStages)
            {
                foreach (var kv in tablemgr.Instance.g_oTblCopy.m_hTblCopy)
                {
                    if (kv.Value.m_nFirstRoom == destStageId)
                    {
                        if (kv.Value.m_nCopyID == curCopyId)
                        {
                            return DataLayer.Instance.sceneDirInfo.GetCopyGroupId(kv.Value.m_nCopyID);
                        }

                        int testCopyId = kv.Value.m_nCopyID;
                        // Keeps the largest copy id below the current one. For example, with
                        // current 50 and matches 30, 45 and 60, the result is 45, and 60 is
                        // ignored.
                        minBeigerCopyId = (curCopyId > testCopyId) ? System.Math.Max(minBeigerCopyId, testCopyId) : minBeigerCopyId;

                    }
                }
            }

            // The starting -1 and any non-positive candidate fall through to -1, meaning no group
            // was found.
            if (minBeigerCopyId > 0)
            {
                return DataLayer.Instance.sceneDirInfo.GetCopyGroupId(minBeigerCopyId);
            }

            return -1;
        }

        /// <summary>
        /// Returns the first map row whose group id matches, in dictionary enumeration order, or
        /// null when no row matches.
        /// </summary>
        private StrucCTblMap getMapDataByGroupId(int groupId)
        {
            foreach (var m in tablemgr.Instance.g_oTblMap.m_hTblMap.Values)
            {
                if (m.m_nGroupID == groupId)
                {
                    return m;
                }
            }

            return null;
        }
      
       

        public override void dealFinishCondition(bool needReport = false)
        {
            // Ignores the caller's flag and always passes true, so the base check runs with
            // reporting on.
            base.dealFinishCondition(true);
        }

        public override string dealShowNumCondition(List<int> reqCounts)
        {
            if (reqCounts.Count < 1)
            {
                LSLog.LogError("  reqCounts  count error taskId = " + task_id_.ToString());
                return "";
            }

            int curValue = reqCounts[0];
            // The target count comes from condition field 2 here, while field 1 serves as the copy
            // or monster id in the detail text.
            return string.Format("({0}/{1})", curValue, conditionArry_[2]);
            
        }

        public override string dealDetailName()
        {
            List<object> args = new List<object>();

            foreach (string arg in placeHolderArry_)
            {
               

                if (isCopyNameArg(arg))
                {
                    string strCopyId = conditionArry_[1];

                    int copyId = 0;
                    if (!int.TryParse(strCopyId, out copyId))
                        continue;

                    string copyName = getCopyName(copyId);

                    args.Add(copyName);
                }
                else if (isMonsterName(arg))
                {
                    string strMonsterId = conditionArry_[1];

                    int monsterId = 0;
                    if (!int.TryParse(strMonsterId, out monsterId))
                        continue;

                    string monsterName = getMonsterName(monsterId);

                    args.Add(monsterName);
                }
                else if (isP3Arg(arg))
                {
                    string param3 = getParam(3);
                    args.Add(param3);
                }
 

               
            }

            if(args.Count == 0)
            {
                string p3 = "";
                args.Add(p3);
            }

            return DataLayer.Instance.languageData.FormatLabel(taskDetail_, args);
           
        }
    }
}
