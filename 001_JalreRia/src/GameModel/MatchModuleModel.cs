using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>The matching in progress: its kind, its match id, its battle room and how long the server lets it run.</summary>
    public partial class MatchModuleModel
    {
        /// <summary>Seconds the current matching may take (0: no limit known).</summary>
        public int m_curMatchLimitTime;
        /// <summary>The kind of the current match.</summary>
        public MatchType m_curMatchType = MatchType.None;
        /// <summary>The matchmaking id (match table id) of the current match.</summary>
        public int m_curMatchmaking_id;
        /// <summary>The battle server room the current match plays in (from the lobby room reply).</summary>
        public long m_battle_server_room_unique_id;
        /// <summary>The players of the ranked match found (the local player among them).</summary>
        public List<MatchMemberInfo> m_PkMatchMember = new List<MatchMemberInfo>();
        /// <summary>The match now played is a friend's challenge (not matchmaking).</summary>
        public bool m_bFriendPk;

        public bool IsFriendPk()
        {
            return m_bFriendPk;
        }
    }
}
