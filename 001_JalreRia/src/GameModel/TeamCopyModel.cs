using System.Collections.Generic;
using Global;
using protocol;
using Tableload;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.teamCopyModel: the western journey (team copy).
    /// Its copies are the Copy rows of the team challenge groups, normal (the first group) and hard
    /// (the second), each hard copy paired with the normal one of the same place in order; a hard
    /// copy opens when its normal copy is passed. It keeps the level team info (fights today, copies
    /// passed) and the open rooms of the copy looked at.
    /// </summary>
    public partial class TeamCopyModel
    {
        private List<int> m_normal;
        private List<int> m_hard;
        private readonly List<LobbyRoomUnitInfo> m_rooms = new List<LobbyRoomUnitInfo>();

        /// <summary>The last level team info from the server (fights made today, copies passed).</summary>
        public LevelTeamInfo LevelTeamInfo = new LevelTeamInfo();

        public TeamCopyModel()
        {
            ModelLayer.Listen<LevelTeamInfo>(DgMsgID.LevelTeamAllInfoRespone, SetLevelTeamInfo);
        }

        public void SetLevelTeamInfo(LevelTeamInfo info)
        {
            LevelTeamInfo = info ?? new LevelTeamInfo();
        }

        /// <summary>The normal copies, by rising id.</summary>
        public List<int> levelTeamNormalList
        {
            get { LoadCopies(); return m_normal; }
        }

        /// <summary>The hard copies, by rising id.</summary>
        public List<int> levelTeamHardList
        {
            get { LoadCopies(); return m_hard; }
        }

        private void LoadCopies()
        {
            if (m_normal != null)
                return;
            m_normal = new List<int>();
            m_hard = new List<int>();
            // The team challenge groups by id: the first holds the normal copies, the next the hard ones.
            List<int> groups = new List<int>();
            foreach (StrucCTblCopyGroup group in tablemgr.Instance.g_oTblCopyGroup.m_hTblCopyGroup.Values)
            {
                if (group.m_nGroupType == (int)GameData.eGroupType.TeamChallenge)
                    groups.Add(group.m_nID);
            }
            groups.Sort();
            foreach (StrucCTblCopy row in tablemgr.Instance.g_oTblCopy.m_hTblCopy.Values)
            {
                int index = groups.IndexOf(row.m_nGroupID);
                if (index == 0)
                    m_normal.Add(row.m_nCopyID);
                else if (index == 1)
                    m_hard.Add(row.m_nCopyID);
            }
            m_normal.Sort();
            m_hard.Sort();
        }

        /// <summary>The normal copy paired with a hard one; any other id is given back as it is.</summary>
        public int GetNormalByHardCopyID(int copyId)
        {
            int index = levelTeamHardList.IndexOf(copyId);
            return index >= 0 && index < levelTeamNormalList.Count ? levelTeamNormalList[index] : copyId;
        }

        /// <summary>The hard copy paired with a normal one; any other id is given back as it is.</summary>
        public int GetHardByNormalCopyID(int copyId)
        {
            int index = levelTeamNormalList.IndexOf(copyId);
            return index >= 0 && index < levelTeamHardList.Count ? levelTeamHardList[index] : copyId;
        }

        public LevelTeamType GetTypeByID(int copyId)
        {
            return levelTeamHardList.Contains(copyId) ? LevelTeamType.Hard : LevelTeamType.Normal;
        }

        /// <summary>Whether the player has passed the copy.</summary>
        public bool GetLevelTeamByCopyID(int copyId)
        {
            return LevelTeamInfo != null && LevelTeamInfo.passed_copies.Contains(copyId);
        }

        /// <summary>Whether the hard copy paired with this normal copy is still locked (the normal one not passed).</summary>
        public bool GetLevelTeamHardLockByCopyID(int normalCopyId)
        {
            return !GetLevelTeamByCopyID(normalCopyId);
        }

        /// <summary>Whether a hard copy is still locked.</summary>
        public bool GetCopyHardLock(int hardCopyId)
        {
            return GetLevelTeamHardLockByCopyID(GetNormalByHardCopyID(hardCopyId));
        }

        /// <summary>Hard mode opens with the first hard copy: once the first normal copy is passed.</summary>
        public bool GetHardTypeOpen()
        {
            return levelTeamHardList.Count > 0 && !GetCopyHardLock(levelTeamHardList[0]);
        }

        /// <summary>The open rooms of the copy last asked for.</summary>
        public List<LobbyRoomUnitInfo> GetRoomList()
        {
            return m_rooms;
        }

        public void UpdateRoomList(List<LobbyRoomUnitInfo> rooms)
        {
            m_rooms.Clear();
            if (rooms != null)
                m_rooms.AddRange(rooms);
        }
    }
}
