using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>A star goal of a chapter: the stars it needs and the chest it gives.</summary>
    public partial class sGroupTargetReward
    {
        public int starNum;
        public int rewardId;
    }

    /// <summary>
    /// A copy group as the chapter screens use it: its kind (typeId), its copies in order, its
    /// star goals for normal and elite, and its level limits by switch type.
    /// </summary>
    public partial class TblGroupData
    {
        public int groupId;
        public int typeId;
        public string strGroupName = "";
        public int[] copyIds = new int[0];
        public List<sGroupTargetReward> rewards = new List<sGroupTargetReward>();
        public List<sGroupTargetReward> elitrewards = new List<sGroupTargetReward>();
        public Dictionary<int, int> levelLimits = new Dictionary<int, int>();

        /// <summary>The player or guild level that the switch type needs, 0 for none.</summary>
        public int GetLevelLimit(int switchType)
        {
            int level;
            return levelLimits.TryGetValue(switchType, out level) ? level : 0;
        }
    }

    /// <summary>The copy groups (table CopyGroup) and their copies (table Copy, by m_nGroupID).</summary>
    public partial class PvmData
    {
        Dictionary<int, TblGroupData> m_dicGroups;

        static List<sGroupTargetReward> StarRewards(string s)
        {
            List<sGroupTargetReward> list = new List<sGroupTargetReward>();
            foreach (int[] f in TableText.IntGroups(s))
            {
                if (f.Length >= 2)
                {
                    list.Add(new sGroupTargetReward { starNum = f[0], rewardId = f[1] });
                }
            }
            list.Sort((a, b) => a.starNum.CompareTo(b.starNum));
            return list;
        }

        Dictionary<int, TblGroupData> Groups
        {
            get
            {
                if (m_dicGroups == null)
                {
                    Dictionary<int, TblGroupData> groups = new Dictionary<int, TblGroupData>();
                    foreach (StrucCTblCopyGroup row in tablemgr.Instance.g_oTblCopyGroup.m_hTblCopyGroup.Values)
                    {
                        groups[row.m_nID] = new TblGroupData
                        {
                            groupId = row.m_nID,
                            typeId = row.m_nGroupType,
                            strGroupName = row.m_strGroupName ?? "",
                            rewards = StarRewards(row.m_strStarRewards),
                            elitrewards = StarRewards(row.m_strEliteStarRewards),
                            levelLimits = EquipTplData.AttrDic(row.m_strLevelLimit),
                        };
                    }
                    List<int> copyIds = new List<int>(tablemgr.Instance.g_oTblCopy.m_hTblCopy.Keys);
                    copyIds.Sort();
                    Dictionary<int, List<int>> copiesByGroup = new Dictionary<int, List<int>>();
                    foreach (int copyId in copyIds)
                    {
                        int groupId = tablemgr.Instance.g_oTblCopy.Get(copyId).m_nGroupID;
                        if (groups.ContainsKey(groupId))
                        {
                            List<int> copies;
                            if (!copiesByGroup.TryGetValue(groupId, out copies))
                            {
                                copiesByGroup[groupId] = copies = new List<int>();
                            }
                            copies.Add(copyId);
                        }
                    }
                    foreach (KeyValuePair<int, List<int>> kv in copiesByGroup)
                    {
                        groups[kv.Key].copyIds = kv.Value.ToArray();
                    }
                    m_dicGroups = groups;
                }
                return m_dicGroups;
            }
        }

        /// <summary>The group, or null.</summary>
        public TblGroupData GetGroupData(int groupId)
        {
            TblGroupData group;
            Groups.TryGetValue(groupId, out group);
            return group;
        }

        public bool GetTblGroup(int groupId, ref TblGroupData group)
        {
            TblGroupData found = GetGroupData(groupId);
            if (found == null)
            {
                return false;
            }
            group = found;
            return true;
        }

        /// <summary>Every group, by id.</summary>
        public List<TblGroupData> GetAllGroups()
        {
            List<TblGroupData> list = new List<TblGroupData>(Groups.Values);
            list.Sort((a, b) => a.groupId.CompareTo(b.groupId));
            return list;
        }

        /// <summary>The story chapters (groups of kind Dungeon) that the chapter screen lists, by id.</summary>
        public List<TblGroupData> GetCopyList()
        {
            return GetAllGroups().FindAll(g => g.typeId == (int)eGroupType.Dungeon);
        }

        /// <summary>The groups of a kind, by id.</summary>
        public List<int> GetGroupIDByTypeID(int typeId)
        {
            List<int> ids = new List<int>();
            foreach (TblGroupData group in GetAllGroups())
            {
                if (group.typeId == typeId)
                {
                    ids.Add(group.groupId);
                }
            }
            return ids;
        }

        /// <summary>The copies of the group, in order (empty for an unknown group).</summary>
        public int[] GetTblCopyByGroupId(int groupId)
        {
            TblGroupData group = GetGroupData(groupId);
            return group == null ? new int[0] : (int[])group.copyIds.Clone();
        }

        /// <summary>The copies of every group of the kind, group by group.</summary>
        public int[] GetCopysByType(eGroupType type)
        {
            List<int> ids = new List<int>();
            foreach (int groupId in GetGroupIDByTypeID((int)type))
            {
                ids.AddRange(GetTblCopyByGroupId(groupId));
            }
            return ids.ToArray();
        }

        /// <summary>The copy's place in its chapter ("1-2": chapter and stage), or "". Its title is the banner's.</summary>
        public string GetCopyName(int copyId)
        {
            StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(copyId);
            return copy == null ? "" : copy.m_strIndex ?? "";
        }

        /// <summary>The copy of the offline arena (the first copy of the first AsyncBattle group) and its group; 0 and 0 when there is none.</summary>
        public bool GetOfflinePkCopyID(out int copyId, out int groupId)
        {
            copyId = 0;
            groupId = 0;
            foreach (int id in GetGroupIDByTypeID((int)eGroupType.AsyncBattle))
            {
                int[] copies = GetTblCopyByGroupId(id);
                if (copies.Length > 0)
                {
                    copyId = copies[0];
                    groupId = id;
                    return true;
                }
            }
            return false;
        }
    }
}
