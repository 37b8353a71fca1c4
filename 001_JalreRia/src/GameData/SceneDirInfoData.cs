using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>A copy's title and description keys.</summary>
    public partial class sBattleTitleInfo
    {
        public int nCopyID;
        public string strCopyName = "";
        public string strDescript = "";
    }

    /// <summary>The title of a copy as the copy screens show it.</summary>
    public partial class stUICopyDesInfo : sBattleTitleInfo
    {
    }

    /// <summary>One copy of a group.</summary>
    public partial class sCopyInfo
    {
        public int nCopyID;
        public int nGroupID;
        public int nTypeID;
        public int nLevelReq;
        public string strCopyName = "";
        public sCopyTblInfo copyTbl = new sCopyTblInfo();
        /// <summary>Sprite names: the boss's chest shot, its stage picture, its avatar, the copy's icon and big picture.</summary>
        public string bossBsx = "";
        public string bossBsxUGUI = "";
        public string bossIcon = "";
        public string copyBg = "";
        public string copyBigBg = "";
        public int copyAndSceneType;
        /// <summary>The team bonus of the copy, null when the copy has none.</summary>
        public sCopyTeamPropExtra copyTeamPropExtra;
    }

    /// <summary>The title of a copy group as the copy screens show it.</summary>
    public partial class stUIGroupDesInfo
    {
        public int nGroupID;
        public string strGroupName = "";
    }

    /// <summary>A copy group (a chapter): its name, kind and copies by copy id.</summary>
    public partial class sGroupInfo : stUIGroupDesInfo
    {
        public int nGroupType;
        public Dictionary<int, sCopyInfo> dictAllCopy = new Dictionary<int, sCopyInfo>();
    }

    /// <summary>
    /// The copies (table Copy) by the groups they belong to (table CopyGroup): titles, groups and
    /// the copies of each group.
    /// </summary>
    public partial class SceneDirInfoData
    {
        Dictionary<int, sGroupInfo> m_dictPvmGroup;

        /// <summary>Every copy group, by group id, with its copies.</summary>
        public Dictionary<int, sGroupInfo> dictPvmGroup
        {
            get
            {
                if (m_dictPvmGroup == null)
                {
                    Build();
                }
                return m_dictPvmGroup;
            }
        }

        void Build()
        {
            Dictionary<int, sGroupInfo> groups = new Dictionary<int, sGroupInfo>();
            foreach (KeyValuePair<int, StrucCTblCopyGroup> kv in tablemgr.Instance.g_oTblCopyGroup.m_hTblCopyGroup)
            {
                groups[kv.Key] = new sGroupInfo { nGroupID = kv.Key, nGroupType = kv.Value.m_nGroupType, strGroupName = kv.Value.m_strGroupName ?? "" };
            }
            foreach (KeyValuePair<int, StrucCTblCopy> kv in tablemgr.Instance.g_oTblCopy.m_hTblCopy)
            {
                sGroupInfo group;
                if (!groups.TryGetValue(kv.Value.m_nGroupID, out group))
                {
                    continue;
                }
                group.dictAllCopy[kv.Key] = new sCopyInfo
                {
                    nCopyID = kv.Key,
                    nGroupID = kv.Value.m_nGroupID,
                    nTypeID = kv.Value.m_nTypeID,
                    nLevelReq = kv.Value.m_nLevelReq,
                    strCopyName = kv.Value.m_strLanguageTitle ?? "",
                    copyTbl = sCopyTblInfo.FromRow(kv.Value),
                    bossBsx = kv.Value.m_strBossBsx ?? "",
                    bossBsxUGUI = kv.Value.m_strBossBsxUGUI ?? "",
                    bossIcon = kv.Value.m_strBossIcon ?? "",
                    copyBg = kv.Value.m_strCopyBg ?? "",
                    copyBigBg = kv.Value.m_strCopyBigBg ?? "",
                    copyAndSceneType = kv.Value.m_nCopyAndSceneType,
                    copyTeamPropExtra = sCopyTeamPropExtra.Parse(kv.Value.m_strTeamPropExtra),
                };
            }
            m_dictPvmGroup = groups;
        }

        /// <summary>The title and description keys of the copy, or null for an unknown copy.</summary>
        public stUICopyDesInfo GetBattleTitleInfo(int copyId)
        {
            StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(copyId);
            if (copy == null)
            {
                return null;
            }
            return new stUICopyDesInfo { nCopyID = copyId, strCopyName = copy.m_strLanguageTitle ?? "", strDescript = copy.m_strLanguageTitle_Note ?? "" };
        }

        /// <summary>The group of the copy, or -1 for an unknown copy.</summary>
        public int GetCopyGroupId(int copyId)
        {
            StrucCTblCopy copy = tablemgr.Instance.g_oTblCopy.Get(copyId);
            return copy == null ? -1 : copy.m_nGroupID;
        }

        public int GetPVPCopyGroupId(int copyId)
        {
            return GetCopyGroupId(copyId);
        }

        /// <summary>The kind (eGroupType) of the group, or 0 for an unknown group.</summary>
        public int GetGrounpType(int groupId)
        {
            sGroupInfo group;
            return dictPvmGroup.TryGetValue(groupId, out group) ? group.nGroupType : 0;
        }

        /// <summary>The group, or null.</summary>
        public sGroupInfo GetGroupTitleInfo(int groupId)
        {
            sGroupInfo group;
            dictPvmGroup.TryGetValue(groupId, out group);
            return group;
        }

        public bool GetPvmGroupInfo(int groupId, out sGroupInfo group)
        {
            return dictPvmGroup.TryGetValue(groupId, out group);
        }

        /// <summary>The copy of the group (null when the group has no such copy).</summary>
        public bool GetPvmCopyInfo(int groupId, int copyId, out sCopyInfo copy)
        {
            copy = null;
            sGroupInfo group;
            return dictPvmGroup.TryGetValue(groupId, out group) && group.dictAllCopy.TryGetValue(copyId, out copy);
        }

        public bool GetPVPCopyInfo(int groupId, int copyId, ref sCopyInfo copy)
        {
            sCopyInfo found;
            if (GetPvmCopyInfo(groupId, copyId, out found))
            {
                copy = found;
                return true;
            }
            return false;
        }

        /// <summary>The copies of the group (empty for an unknown group).</summary>
        public bool GetAllCopyInfo(int groupId, int copyId, out Dictionary<int, sCopyInfo> copies)
        {
            sGroupInfo group;
            if (dictPvmGroup.TryGetValue(groupId, out group))
            {
                copies = group.dictAllCopy;
                return true;
            }
            copies = new Dictionary<int, sCopyInfo>();
            return false;
        }
    }
}
