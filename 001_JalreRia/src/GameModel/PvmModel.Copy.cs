using System.Collections.Generic;
using GameData;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The player's progress in the copies, group by group, as the copy replies give it (all
    /// groups at login and on the chapter screen, after a chest is claimed; one group after a
    /// sweep).
    /// </summary>
    public partial class PvmModel
    {
        /// <summary>The elite (peak spirit) chapter, as the peak screen shows it.</summary>
        public const int EliteGroupId = 108;

        private readonly Dictionary<int, GroupItemData> m_groups = new Dictionary<int, GroupItemData>();

        public PvmModel()
        {
            ModelLayer.Listen<List<PlayerCopyInfo>>(DgMsgID.CopyAllInfo, SetAllCopyInfo);
            ModelLayer.Listen<List<PlayerCopyInfo>>(DgMsgID.COPY_S2C_ALLDAT, SetAllCopyInfo);
            ModelLayer.Listen<List<PlayerCopyInfo>>(DgMsgID.DgMsgID_PlayerAllCopyInfo_Update, SetAllCopyInfo);
            ModelLayer.Listen<PlayerCopyInfo>(DgMsgID.DG_COPY_DATA_UPDATE, UpdateCopyInfo);
        }

        /// <summary>Takes the progress of every group (replaces what was held).</summary>
        public void SetAllCopyInfo(List<PlayerCopyInfo> infos)
        {
            if (infos == null)
            {
                return;
            }
            m_groups.Clear();
            foreach (PlayerCopyInfo info in infos)
            {
                UpdateCopyInfo(info);
            }
        }

        /// <summary>Takes the progress of one group.</summary>
        public void UpdateCopyInfo(PlayerCopyInfo info)
        {
            if (info == null)
            {
                return;
            }
            m_groups[info.groupid] = GroupItemData.FromInfo(info);
        }

        /// <summary>The player's progress in the group; null when the player has not opened it.</summary>
        public bool GetGroupData(int groupId, out GroupItemData data)
        {
            return m_groups.TryGetValue(groupId, out data);
        }

        /// <summary>The story chapters (groups of kind Dungeon) the player has opened, by group id.</summary>
        public List<GroupItemData> GetNormalGroupList()
        {
            List<GroupItemData> list = new List<GroupItemData>();
            foreach (GroupItemData group in m_groups.Values)
            {
                if (DataLayer.Instance.sceneDirInfo.GetGrounpType(group.groupId) == (int)eGroupType.Dungeon)
                {
                    list.Add(group);
                }
            }
            list.Sort((a, b) => a.groupId.CompareTo(b.groupId));
            return list;
        }

        /// <summary>The latest story chapter where a copy is open at the hard difficulty; 0 before any.</summary>
        public int GetHardPvmLatestGroupID()
        {
            int latest = 0;
            foreach (GroupItemData group in GetNormalGroupList())
            {
                if (group.GetLastCopyID(NewCopyLevel.COPY_LEVEL_HARD) != 0)
                {
                    latest = group.groupId;
                }
            }
            return latest;
        }

        public bool GetCopyData(int groupId, int copyId, ref CopyData data)
        {
            GroupItemData group;
            CopyData found;
            if (m_groups.TryGetValue(groupId, out group) && group.GetCopyData(copyId, out found))
            {
                data = found;
                return true;
            }
            return false;
        }

        /// <summary>The player's progress in the copy, or null when it is not open.</summary>
        public CopyData GetCopyDataByID(int copyId)
        {
            CopyData data = null;
            GetCopyData(DataLayer.Instance.sceneDirInfo.GetCopyGroupId(copyId), copyId, ref data);
            return data;
        }

        /// <summary>The copy's progress at the difficulty, or null when it is not open there.</summary>
        public sLevelInfo? GetSLevelInfo(int copyId, NewCopyLevel level)
        {
            CopyData data = GetCopyDataByID(copyId);
            return data == null ? null : data.GetLevelInfo(level);
        }

        /// <summary>The player's progress in the elite chapter, or null.</summary>
        public GroupItemData GetEliteGroupData()
        {
            GroupItemData data;
            GetGroupData(EliteGroupId, out data);
            return data;
        }

        /// <summary>The elite copy's progress, or null when it is not open.</summary>
        public CopyData GetEliteCopyDataById(int copyId)
        {
            CopyData data = null;
            GetCopyData(EliteGroupId, copyId, ref data);
            return data;
        }

        /// <summary>A star chest of the chapter (normal or hard) has its stars reached and is not claimed.</summary>
        public bool IsChestRewards(int groupId)
        {
            GroupItemData data;
            TblGroupData tbl = DataLayer.Instance.pvmData.GetGroupData(groupId);
            if (tbl == null || !GetGroupData(groupId, out data))
            {
                return false;
            }
            return HasChest(data, tbl.rewards, NewCopyLevel.COPY_LEVEL_NOMAL)
                || HasChest(data, tbl.elitrewards, NewCopyLevel.COPY_LEVEL_HARD);
        }

        private static bool HasChest(GroupItemData data, List<sGroupTargetReward> rewards, NewCopyLevel level)
        {
            int stars = data.GetStarNum(level);
            for (int i = 0; i < rewards.Count; i++)
            {
                if (stars >= rewards[i].starNum && !data.IsChestClaimed(level, i + 1))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
