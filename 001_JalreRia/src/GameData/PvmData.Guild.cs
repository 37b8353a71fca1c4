using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// The guild copy chapters (groups of type Guild), the next copy after a battle, the hero war's
    /// copy, and the flag that sends the player back to the guild challenge after a battle.
    /// </summary>
    public partial class PvmData
    {
        /// <summary>Set when a guild chaos boss battle is left, so the guild challenge screen opens again.</summary>
        public bool returnGuildChallengeView;

        /// <summary>The guild copy chapters, by group id.</summary>
        public List<TblGroupData> m_tblGuildGroup
        {
            get
            {
                List<TblGroupData> list = new List<TblGroupData>();
                foreach (TblGroupData group in GetAllGroups())
                {
                    if (group.typeId == (int)eGroupType.Guild)
                    {
                        list.Add(group);
                    }
                }
                return list;
            }
        }

        /// <summary>The guild chapter that holds the copy, or 0.</summary>
        public int GetGuildGroupIdByCopyId(int copyId)
        {
            foreach (TblGroupData group in m_tblGuildGroup)
            {
                if (System.Array.IndexOf(group.copyIds, copyId) >= 0)
                {
                    return group.groupId;
                }
            }
            return 0;
        }

        /// <summary>The guild chapter, or an empty one when the id is not a guild chapter.</summary>
        public TblGroupData GetGuildTblGroupData(int groupId)
        {
            TblGroupData group = GetGroupData(groupId);
            if (group == null || group.typeId != (int)eGroupType.Guild)
            {
                return new TblGroupData();
            }
            return group;
        }

        /// <summary>The zero-based position of the guild chapter, or -1.</summary>
        public int GetGuildGroupIndex(int groupId)
        {
            return m_tblGuildGroup.FindIndex(g => g.groupId == groupId);
        }

        /// <summary>
        /// The copy after copyId: the next one of its group, else the first copy of the next group
        /// of the same kind; bigId gets that copy's group. 0 (bigId untouched) when there is none.
        /// </summary>
        public int GetNextCopyId(int groupId, int copyId, ref int bigId)
        {
            TblGroupData group = GetGroupData(groupId);
            if (group == null)
            {
                return 0;
            }
            int index = System.Array.IndexOf(group.copyIds, copyId);
            if (index >= 0 && index + 1 < group.copyIds.Length)
            {
                bigId = groupId;
                return group.copyIds[index + 1];
            }
            foreach (int nextGroupId in GetGroupIDByTypeID(group.typeId))
            {
                if (nextGroupId <= groupId)
                {
                    continue;
                }
                int[] copies = GetTblCopyByGroupId(nextGroupId);
                if (copies.Length > 0)
                {
                    bigId = nextGroupId;
                    return copies[0];
                }
            }
            return 0;
        }

        /// <summary>
        /// The hero war's copy (the first copy of the first AsyncBattle_sysn group) and that copy's
        /// first level; 0 and 0 when there is none.
        /// </summary>
        public bool GetOfflinePkHeroWarCopyID(out int copyID, out int levelID)
        {
            copyID = 0;
            levelID = 0;
            foreach (int groupId in GetGroupIDByTypeID((int)eGroupType.AsyncBattle_sysn))
            {
                int[] copies = GetTblCopyByGroupId(groupId);
                if (copies.Length > 0)
                {
                    copyID = copies[0];
                    levelID = tablemgr.Instance.g_oTblCopy.Get(copyID).m_nFirstRoom;
                    return true;
                }
            }
            return false;
        }
    }
}
