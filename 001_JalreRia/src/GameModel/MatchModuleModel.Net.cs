using System.Collections.Generic;
using GameData;
using Global;
using ProtoBuf;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The matchmaking of a PvP copy: entering it (MSG_PVP_ENTER) opens the match's waiting room on
    /// the server, starts the matching there and shows
    /// the matching screen; the server's push of the match found takes the players met and shows the
    /// ranked loading screen with them.
    /// </summary>
    public partial class MatchModuleModel
    {
        public MatchModuleModel()
        {
            ModelLayer.Listen<sCopyUnit>(DgMsgID.MSG_PVP_ENTER, StartMatch);
        }

        /// <summary>Starts matching for the copy: the match of its kind in the Match table.</summary>
        public void StartMatch(sCopyUnit copyUnit)
        {
            m_curMatchType = copyUnit.MatchType;
            m_bFriendPk = false;
            MatchInfo match = DataLayer.Instance.matchModuleData.GetMatchInfoByType(copyUnit.MatchType);
            m_curMatchmaking_id = match != null ? match.m_nMatchId : 0;
            C2SMatchmakingCreateWaitingRoomRequest request = new C2SMatchmakingCreateWaitingRoomRequest();
            request.matchmaking_id = m_curMatchmaking_id;
            RpcNet.stubSMBS.CreateWaitingRoom(RpcNet.Instance.SetCallBack(OnCreateWaitingRoom, ServerType.ST_CENTER), request);
        }

        /// <summary>The waiting room of the match is up: the matching starts.</summary>
        private void OnCreateWaitingRoom(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.ShowUIEvent, "UGUI_Prompt_TipsCtrl", JalreRia.UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code));
                return;
            }
            RpcNet.stubSMBS.StartMatch(RpcNet.Instance.SetCallBack(OnStartMatch, ServerType.ST_CENTER), new C2SMatchmakingStartMatchRequest());
        }

        private void OnStartMatch(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.ShowUIEvent, "UGUI_Prompt_TipsCtrl", JalreRia.UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code));
                return;
            }
            Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_ugui_pvpRankMatchCtrl", MatchSubType.MatchSportLadder);
        }

        /// <summary>
        /// The match found: its players (in the server's order) and, for each other player, his
        /// profile and heroes; the matching screen gives way to the loading screen.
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
            // the ranked match goes on to its loading screen (the VS of the two sides)
            if (m_curMatchType == MatchType.MatchType_SEAL)
            {
                Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_ugui_pvpRankMatchCtrl");
                Messenger.Broadcast<string>(DgMsgID.ShowUI, "UGUI_ugui_pvpRankLoadingCtrl");
            }
        }
    }
}
