using System.Collections.Generic;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The lobby room the player is in: its owner, id, match, kind, power limit, voice room and
    /// the players in it.
    /// </summary>
    public partial class SelfLobbyRoom
    {
        public long lRoomId;
        public long lHomeOwner;
        public int nMatchId;
        public LobbyRoomType room_type;
        /// <summary>The least power a player must have to join (0: no limit).</summary>
        public int nFightLimitScore;
        public int voiceId;
        public List<MatchMemberInfo> fightMembers = new List<MatchMemberInfo>();

        /// <summary>The player of this id in the room, or null.</summary>
        public MatchMemberInfo GetInfoById(long userId)
        {
            return fightMembers.Find(m => m.user_id == userId);
        }

        /// <summary>The owner's team mate (the first player who is not the owner), or null.</summary>
        public MatchMemberInfo GetTeamMemberInfo()
        {
            return fightMembers.Find(m => m.user_id != lHomeOwner);
        }
    }

    /// <summary>Client model behind ModelLayer.Instance.lobbyRoomModel.</summary>
    public partial class LobbyRoomModel
    {
        // The room's voice/chat room credentials, from the create/enter lobby room reply;
        // the chat controller enters the room's chat channel with them.
        public string ChatChannel = "";
        public long ChatPassport;
        public long ChatPassportEx;

        private SelfLobbyRoom m_selfRoom = new SelfLobbyRoom();

        /// <summary>The room the player is in (an empty one when none).</summary>
        public SelfLobbyRoom GetMySelfRoom()
        {
            return m_selfRoom;
        }

        /// <summary>The player left the room.</summary>
        public void ResetSelfRoom()
        {
            m_selfRoom = new SelfLobbyRoom();
        }

        /// <summary>The room as the server gave it; the room screen is told to redraw.</summary>
        public void UpdateSelfServerRoom(LobbyRoomInfo info, int voiceId)
        {
            SelfLobbyRoom room = new SelfLobbyRoom();
            room.voiceId = voiceId;
            if (info != null)
            {
                room.lRoomId = info.room_id;
                room.lHomeOwner = info.owner_id;
                room.nMatchId = info.matchmaking_id;
                room.room_type = (LobbyRoomType)info.room_type;
                room.nFightLimitScore = info.fight_score_limit;
                foreach (LobbyRoomMember m in info.members)
                {
                    MatchMemberInfo member = new MatchMemberInfo();
                    member.user_id = m.user_id;
                    member.nickname = m.nickname;
                    member.fight_score = m.fight_score;
                    member.ready = m.ready;
                    member.MainHeroTpl = m.main_hero;
                    member.cur_star = m.main_star;
                    member.left_heroTpl = m.left_hero;
                    member.left_star = m.left_star;
                    member.right_heroTpl = m.right_hero;
                    member.right_star = m.right_star;
                    room.fightMembers.Add(member);
                }
            }
            m_selfRoom = room;
            Messenger.Broadcast(DgMsgID.UpdateLobbyRoom);
        }
    }
}
