using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>A member of the player's guild.</summary>
    public partial class GuildMemberData
    {
        public long nPlayId;
        public string sNickName = "";
        public EnPositionType nPositionType;
        public int nFightScore;
        public int nIsOnLine;
        public long nLastLogoutTime;
        public int nDayContribute;
        public int nWeekDonateExp;

        public void SetTitle(int title)
        {
            nPositionType = (EnPositionType)title;
        }
    }

    public partial class GuildDetailData
    {
        public List<GuildMemberData> _MemberListData = new List<GuildMemberData>();

        public GuildMemberData GetMember(long playerId)
        {
            return _MemberListData.Find(m => m.nPlayId == playerId);
        }

        /// <summary>A member was appointed: its title changes in the member list and the leaders.</summary>
        public void UpdateMemberTitle(long playerId, int title)
        {
            GuildMemberData member = GetMember(playerId);
            if (member != null)
                member.SetTitle(title);
            UpdateLeaderTitle(playerId, title);
        }

        /// <summary>A member left or was expelled.</summary>
        public void RemoveMember(long playerId)
        {
            if (_MemberListData.RemoveAll(m => m.nPlayId == playerId) > 0 && nCurMemberCount > 0)
                nCurMemberCount--;
            _leaders.RemoveAll(m => m.player_id == playerId);
        }
    }

    public partial class GuildMyModelData
    {
        private readonly Dictionary<EnGuildTechType, int> m_techLevels = new Dictionary<EnGuildTechType, int>();

        /// <summary>The player's own title in the guild.</summary>
        public EnPositionType _SelfTitle;

        public int GetTechLevel(EnGuildTechType type)
        {
            int level;
            m_techLevels.TryGetValue(type, out level);
            return level;
        }

        public void SetTechLevel(EnGuildTechType type, int level)
        {
            m_techLevels[type] = level;
        }

        /// <summary>Whether the player may handle the applications: the leader and the vice leaders.</summary>
        public bool CanGetHandleInfo()
        {
            return bHasGuild && (_SelfTitle == EnPositionType.GPT_Leader || _SelfTitle == EnPositionType.positionVice);
        }
    }
}
