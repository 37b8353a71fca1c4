/*
 * Sends the spectator screen's two lobby requests: the room list and entering a room to watch.
 * Each send raises the connect count, and each response handler lowers it before looking at the
 * result, so success and error paths keep it balanced. A room-list reply is stored in the
 * spectator model under the room type read back from the original request, and the panel redraws
 * if it is open. A watch-enter reply is acted on only when it carries an error.
 */
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;
namespace JalreRia
{
    public class UIGameSpectatorCtrl : UGUIController
    {
        /// <summary>
        /// Resolved through UIManager on every access; nothing is cached here.
        /// </summary>
        public static UIGameSpectatorCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UIGameSpectatorCtrl>(); }
        }
        public void SendC2SLobbyRoomInfoListRequest(LobbyRoomType lType)
        {
            this.AddConnectCount(false);
            protocol.C2SLobbyRoomInfoListRequest c2SLobbyRoomInfoListRequest = new protocol.C2SLobbyRoomInfoListRequest();
            c2SLobbyRoomInfoListRequest.room_type = (int)lType;
            c2SLobbyRoomInfoListRequest.filter_mythic_idle_room = true;
            RpcNet.stubLobby.RoomInfoList(RpcNet.Instance.SetCallBack(new net.Controller.MessageCBDelegate(this.OnC2SLobbyRoomInfoListResponse)), c2SLobbyRoomInfoListRequest, null);
        }

        private void OnC2SLobbyRoomInfoListResponse(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {
            // Lowered first so the count drops on error, null-response and success paths alike.
            this.SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DM_ID_LOBBY_ERRORCODE_OTHERCMD, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError("C2SLobbyRoomInfoListResponse ErrorCode : " + error.code.ToString());
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SLobbyRoomInfoListResponse responseStub == null");
                return;
            }
            protocol.C2SLobbyRoomInfoListResponse c2SLobbyRoomInfoListResponse = (protocol.C2SLobbyRoomInfoListResponse)responseStub;
            protocol.C2SLobbyRoomInfoListRequest c2SLobbyRoomInfoListRequest = (protocol.C2SLobbyRoomInfoListRequest)requestStub;
            // The room type comes from the echoed request, not from controller state, so
            // overlapping PVP and PVE requests each update their own list.
            ModelLayer.Instance.gameSpectatorModel.UpdateRoomList((LobbyRoomType)c2SLobbyRoomInfoListRequest.room_type, c2SLobbyRoomInfoListResponse.room_list);
            // The model is updated even when no viewer exists; only the redraw is skipped.
            if (viewer != null)
            {
                (viewer as UIGameSpectatorPanel).ShowRoomList();
            }
        }
        /// <summary>
        /// On success nothing is done here beyond lowering the connect count.
        /// </summary>
        private void OnC2SLobbyWatchEnterResponse(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {
            this.SubtractConnectCount();
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DM_ID_LOBBY_ERRORCODE_OTHERCMD, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError("C2SLobbyWatchEnterResponse ErrorCode : " + error.code.ToString());
                return;
            }
        }
        /// <summary>
        /// The lobby type is sent as its int value together with the room id.
        /// </summary>
        public void SendC2SLobbyWatchEnterRequest(long roomID, GameModel.LobbyRoomType lType)
        {
            this.AddConnectCount(false);
            protocol.C2SLobbyWatchEnterRequest c2SLobbyWatchEnterRequest = new protocol.C2SLobbyWatchEnterRequest();
            c2SLobbyWatchEnterRequest.room_type = (int)lType;
            c2SLobbyWatchEnterRequest.room_id = roomID;
            RpcNet.stubLobby.WatchEnter(RpcNet.Instance.SetCallBack(new net.Controller.MessageCBDelegate(this.OnC2SLobbyWatchEnterResponse)), c2SLobbyWatchEnterRequest, null);
        }
    }
}
