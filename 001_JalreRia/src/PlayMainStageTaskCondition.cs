/*
 * Sends the player to the main-story chapter of their current jump target. dealFinishCondition
 * reads the player's current jump id and maps it to a copy group, then finds a map row in that
 * group. It starts city navigation to that map and registers OnEventOpenLevel as the arrival
 * callback, with the map row as its data. When navigation ends, the same row comes back and opens
 * the chapter's level map.
 */
using System.Collections.Generic;
using GameData;
using GameModel;

namespace JalreRia
{
    public class PlayMainStageTaskCondition : PlayArcadeTaskCondition
    {
        /// <summary>
        /// 打开章节
        /// </summary>
        /// <param name="data"></param>
        private void OnEventOpenLevel(object data)
        {
            if (data == null)
                return;

            Tableload.StrucCTblMap map = data as Tableload.StrucCTblMap;

            if (map != null && map.m_nType == (int)DungeonType.DUNGEON_MAINSTORY)
            {
                Global.Messenger.Broadcast(DgMsgID.eUI_OpenUINewStoryChapterCtrl, "UINewLevelMapCtrl", (object)map.m_nGroupID);
            }
        }

        private Tableload.StrucCTblMap getMapDataByGroupId(int groupId)
        {
            // Scans every map row and returns the first one in the group that the dictionary's
            // enumeration yields. It returns null when no row has that group.
            Dictionary<int, Tableload.StrucCTblMap>.ValueCollection values = tablemgr.Instance.g_oTblMap.m_hTblMap.Values;
            foreach (Tableload.StrucCTblMap map in values)
            {
                if (map.m_nGroupID == groupId)
                {
                    return map;
                }
            }
            return null;
        }

        public override void dealFinishCondition(bool needReport = false)
        {
            int curJumpId = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.PlayerAttr_CurJump);
            int groupId = DataLayer.Instance.sceneDirInfo.GetCopyGroupId(curJumpId);

            Tableload.StrucCTblMap map = getMapDataByGroupId(groupId);
            // A group with no map row logs the task and jump ids and stops before any navigation
            // starts.
            if (map == null)
            {
                LSLog.LogError("  getMapDataByGroupId return null   taskId = " + task_id_ + "  jumpMapId = " + curJumpId);
                return;
            }

            // The map row is passed as the callback data, so OnEventOpenLevel receives it back as
            // its object argument.
            MapNavData data = MapNavData.CreateMapNavData(map.m_nID, eSwitchType.STORY_CLICK, OnEventOpenLevel, map, null, null);
            // 到达目的地后，打开章节
            WorldManager.Instance().m_CityGame.m_NavMgr.TryStartPath(data);
            ReportTaskPathLog(task_id_);

        }

    }
}
