using System.Collections.Generic;
using GameData;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The matchmaking of a PvP copy: entering it (MSG_PVP_ENTER) shows the matching screen while
    /// the fight's entry is asked for; the server's push of the match found takes the players met
    /// and gives way to the ranked loading screen, which shows them.
    /// </summary>
    public partial class MatchModuleModel
    {
        public MatchModuleModel()
        {
            ModelLayer.Listen<sCopyUnit>(DgMsgID.MSG_PVP_ENTER, StartMatch);
        }

        /// <summary>Matching starts for the copy: the match of its kind in the Match table.</summary>
        public void StartMatch(sCopyUnit copyUnit)
        {
            m_curMatchType = copyUnit.MatchType;
            m_bFriendPk = false;
            MatchInfo match = DataLayer.Instance.matchModuleData.GetMatchInfoByType(copyUnit.MatchType);
            m_curMatchmaking_id = match != null ? match.m_nMatchId : 0;
            Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_ugui_pvpRankMatchCtrl", MatchSubType.MatchSportLadder);
        }

        /// <summary>
        /// The match found: its players (in the server's order) and, for each other player, his
        /// profile and heroes; a ranked match goes on from the matching screen to its loading, a
        /// lobby's match to the room it made.
        /// </summary>
        public void OnMatched(S2CMatchmakingMatchedNtf ntf)
        {
            m_curMatchmaking_id = ntf.matchmaking_id;
            long self = ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PA_UserID);
            m_PkMatchMember = new List<MatchMemberInfo>();
            foreach (MatchedPlayer p in ntf.players)
            {
                LobbyRoomMember m = p.member ?? new LobbyRoomMember();
                m_PkMatchMember.Add(new MatchMemberInfo
                {
                    user_id = m.user_id,
                    nickname = m.nickname ?? "",
                    fight_score = m.fight_score,
                    ready = m.ready,
                    MainHeroTpl = m.main_hero,
                    cur_star = m.main_star,
                    left_heroTpl = m.left_hero,
                    left_star = m.left_star,
                    right_heroTpl = m.right_hero,
                    right_star = m.right_star,
                });
                if (m.user_id != self)
                    ModelLayer.Instance.playerOtherListData.SetPlayer(m.user_id, p.profile, p.buddies, p.is_robot);
            }
            if (m_curMatchType == MatchType.MatchType_SEAL)
            {
                m_curMatchType = MatchType.None;
                Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_ugui_pvpRankMatchCtrl");
                Messenger.Broadcast<string>(DgMsgID.ShowUI, "UGUI_ugui_pvpRankLoadingCtrl");
            }
            // a lobby's match (the western journey's) puts the player in its room: the match screen goes on to it
            else if (ntf.room_info != null)
            {
                m_curMatchInfo = DataLayer.Instance.matchModuleData.GetSecretGameCopyInfo(ntf.room_info.matchmaking_id);
                m_battle_server_room_unique_id = ntf.room_info.room_id;
                ModelLayer.Instance.lobbyRoomModel.UpdateSelfServerRoom(ntf.room_info, 0);
                Messenger.Broadcast(DgMsgID.MATCH_FINISHED);
            }
        }
    }
}
