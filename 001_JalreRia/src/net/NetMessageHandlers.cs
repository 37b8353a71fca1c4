/*
 * Wires one RpcNet to the game's Messenger. Its connect, connect-failed and disconnect events
 * become broadcasts for the chosen server types. Each pushed message type is either rebroadcast
 * under a DgMsgID through Relay or handed straight to a model in ModelLayer. Each call of Register
 * adds another subscription to the three connection events, so running it twice on one RpcNet
 * makes those broadcasts go out twice.
 */
using protocol;

namespace net.Controller
{
    /// <summary>
    /// Hands what the server does on its own to the game's messages: connection state, and the
    /// pushed messages (S2C/G2C ...Ntf), each under the message id its listeners use.
    /// </summary>
    public static partial class NetMessageHandlers
    {
        public static void Register(RpcNet net)
        {
            net.onConnected += OnConnected;
            net.onConnectFailed += OnConnectFailed;
            net.onDisconnected += OnDisconnected;

            Relay<G2CArtifactSelectNtf>(net, DgMsgID.TSportsSelectArtifactNtf);
            Relay<G2CBuddySelectFocusPosNtf>(net, DgMsgID.TSportsSelectFocusNtf);
            Relay<G2CBuddySelectNtf>(net, DgMsgID.TSportsSelectBuddyNtf);
            Relay<G2CBuddySelectRandomNtf>(net, DgMsgID.TSportsSelectRandomNtf);
            Relay<G2CBuddySelectWaitFinalyNtf>(net, DgMsgID.TSportsSelectWaitFinalyNtf);
            Relay<G2CBuddySelectingNtf>(net, DgMsgID.TSportsSelecting);
            Relay<G2CLoadingProgressNtf>(net, DgMsgID.G2CLoadingProgressNtf);
            Relay<G2CLoadingProgressNtf>(net, DgMsgID.LoadingNtfProgress);
            Relay<S2CAgreeApplyNtf>(net, DgMsgID.ChooseTips);
            Relay<S2CBattlePassInfoNtf>(net, DgMsgID.MSG_S2C_BattlePassInfo_Ntf);
            Relay<S2CCommonMissionStatusNtf>(net, DgMsgID.MAIN_TASK_TRACK_TASK);
            Relay<S2CTopSportsFinalInfoNtf>(net, DgMsgID.DgMsgID_TopSportsFinalInfoNtf);
            Relay<S2CTopSportsFinalInviteNtf>(net, DgMsgID.EGGUI_TOPSPORTLFINAL_INVITE);
            Relay<S2CTopSportsFinalKickNtf>(net, DgMsgID.DgMsgID_TopSportsFinalKickNtf);
            Relay<S2CTopSportsFinalStartNtf>(net, DgMsgID.DgMsgID_TopSportsFinalStartNtf);
            net.RegisterNtf<Cht2CChatMessageNtf>(msg => GameModel.ModelLayer.Instance.uChatModel.AddMessage(msg));
            net.RegisterNtf<S2CChatAuthNtf>(msg => GameModel.ModelLayer.Instance.uChatModel.ChatAuthNtf = msg);
            net.RegisterNtf<S2CLobbyInviteNtf>(msg => GameModel.ModelLayer.Instance.friendModuleData.AddInvite(msg));
            net.RegisterNtf<S2CMatchmakingMatchedNtf>(msg => GameModel.ModelLayer.Instance.matchModuleModel.OnMatched(msg));
        }

        /// <summary>
        /// The id is captured in the lambda, so one generic helper serves every message type;
        /// listeners get the message as T under that id.
        /// </summary>
        static void Relay<T>(RpcNet net, DgMsgID id) where T : class, ProtoBuf.IExtensible
        {
            net.RegisterNtf<T>(msg => Messenger.Broadcast<T>(id, msg));
        }

        static void OnConnected(ServerType type)
        {
            // Only a PST_SLBS connection is reported; other server types connect without a
            // broadcast.
            if (type == ServerType.PST_SLBS) Messenger.Broadcast(DgMsgID.APP_ConnectSoci_Suc);
        }

        static void OnConnectFailed(ServerType type)
        {
            if (type == ServerType.PST_SLBS) Messenger.Broadcast(DgMsgID.DG_SocialReConnectFail);
        }

        static void OnDisconnected(ServerType type)
        {
            // Unlike the two handlers above, a drop is reported for the Game server as well as for
            // PST_SLBS, both under the same id.
            if (type == ServerType.PST_SLBS || type == ServerType.Game) Messenger.Broadcast(DgMsgID.DG_DisconnectFromServer);
        }
    }
}
