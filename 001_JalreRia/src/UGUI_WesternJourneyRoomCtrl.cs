/*
 * Handles the western journey room's server calls for creating, joining and leaving a lobby room.
 * A successful create stores the match info, room id and chat credentials in the models, enters
 * the lobby chat channel with them, updates the room, and then tells the scene state machine to
 * move to the room. Leaving sends the stored room id; on success it drops the lobby chat channel
 * and asks whether the player can go back to waiting. Every callback reports a server error and
 * stops on a null response.
 */
using GameData;
using GameModel;
using net;
using protocol;
using ProtoBuf;

namespace JalreRia
{
	public class UGUI_WesternJourneyRoomCtrl : UGUIController
    {
	    public static UGUI_WesternJourneyRoomCtrl Instance
	    {
		    get
		    {
			    return UIManager.Instance().GetLayer().GetUICtrl<UGUI_WesternJourneyRoomCtrl>();
		    }
	    }
	    public override void InitCtrl()
		{
			base.InitCtrl();
		}
		
		public override void Finalized()
		{		
			base.Finalized();
		}

		public override void Show(object arg = null)
		{			
			base.Show(arg);
		}

		public override void Hide()
		{
			base.Hide();
		}

		/// <summary>
		/// fight is sent as the room's force limit, and the room is named after the player.
		/// </summary>
		public  void ReqC2SLobbyCreateLobbyRoomRequest(int fight, int matchmakingid)
		{
			C2SLobbyCreateLobbyRoomRequest request = new C2SLobbyCreateLobbyRoomRequest();
			request.matchmaking_id = matchmakingid;
			request.force_limit = fight;
			//强制战力开关默认开启。
			request.force_limit_on = 1;
			request.room_type = (int)LobbyRoomType.LOBBY_ROOM_TYPE_WEST_JOURNEY;
			request.room_name = ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.PLAYER_NAME);
			RpcNet.stubLobby.CreateLobbyRoom(RpcNet.Instance.SetCallBack(OnC2SLobbyCreateLobbyRoomResponse),request); 
		}
		private void OnC2SLobbyCreateLobbyRoomResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				protocol.Error errorst = (protocol.Error)errorStub;
				string szError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(errorst.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_TIPS,"UGUI_Prompt_TipsCtrl",szError);
				return;
			}

			if (responseStub == null)
			{
				LSLog.LogError("C2SLobbyCreateLobbyRoomResponse is Null");
				return;
			}
            C2SLobbyCreateLobbyRoomResponse rs = responseStub as C2SLobbyCreateLobbyRoomResponse;

			// The room id saved here is what the leave request and the room screen's start button
			// read later.
			ModelLayer.Instance.matchModuleModel.m_curMatchInfo = DataLayer.Instance.matchModuleData.GetSecretGameCopyInfo(rs.matchmaking_id);
			ModelLayer.Instance.matchModuleModel.m_battle_server_room_unique_id = rs.room_id;
			// The chat fields must be set before the chat request below, because that request
			// reads them back from the model.
			ModelLayer.Instance.lobbyRoomModel.ChatChannel = rs.channel;
			ModelLayer.Instance.lobbyRoomModel.ChatPassport = rs.passport;
			ModelLayer.Instance.lobbyRoomModel.ChatPassportEx = rs.passport_ex;

			// 发起大厅聊天频道连接操作请求
			UGUI_ChatCtrl.Instance.ReqEnterRoom(eServerChannel.ChannelLobby, ModelLayer.Instance.lobbyRoomModel.ChatChannel,
				ModelLayer.Instance.lobbyRoomModel.ChatPassport, ModelLayer.Instance.lobbyRoomModel.ChatPassportEx);

            ModelLayer.Instance.lobbyRoomModel.UpdateSelfServerRoom(rs.room_info, rs.voice_id);
			// The scene state message is posted last, only after every model field above has been
			// set.
			WorldManager.Instance().ProMsgToState<bool>(SceneStateProcedure.MessageIdWesternJourneyRoom, true);
		}

		public  void ReqC2SLobbyLeaveLobbyRoomRequest()
		{
			C2SLobbyLeaveLobbyRoomRequest request = new C2SLobbyLeaveLobbyRoomRequest();
			// Reads the room id that the create response stored.
			request.room_id = ModelLayer.Instance.matchModuleModel.m_battle_server_room_unique_id;
			request.room_type = (int)LobbyRoomType.LOBBY_ROOM_TYPE_WEST_JOURNEY;
			RpcNet.stubLobby.LeaveLobbyRoom(RpcNet.Instance.SetCallBack(OnC2SLobbyLeaveLobbyRoomResponse),request);
		}
		private void OnC2SLobbyLeaveLobbyRoomResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub){
			if (errorStub != null)
			{
				protocol.Error errorst = (protocol.Error)errorStub;
				string szError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(errorst.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_TIPS,"UGUI_Prompt_TipsCtrl",szError);
				return;
			}

			if (responseStub == null)
			{
				LSLog.LogError("OnC2SLobbyLeaveLobbyRoomResponse is Null");
				return;
			}
            // Removing the lobby chat channel undoes the channel entered on create.
            ModelLayer.Instance.uChatModel.RemoveServerChannel(eServerChannel.ChannelLobby);
			Global.Messenger.Broadcast<string>(DgMsgID.MSG_CHECK_CAN_BACK_WAITING, "UGUI_WesternJourneyRoomCtrl");
		}

		/// <summary>
		/// Unlike the other callbacks, this one sends the raw error code to the tips broadcast
		/// instead of a looked-up string, and also logs it. Success needs no action here.
		/// </summary>
		private void OnC2SLobbyJoinLobbyRoomResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub){
			if (errorStub != null)
			{
				protocol.Error errorst = (protocol.Error)errorStub;
				Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_TIPS,"UGUI_Prompt_TipsCtrl",errorst.code);
				LSLog.LogError ("C2SLobbyJoinLobbyRoomResponse Error Code :" + errorst.code.ToString());
				return;
			}

			if (responseStub == null)
			{
				LSLog.LogError("C2SLobbyJoinLobbyRoomResponse responseStub == null");
				return;
			}
		}

		/// <summary>
		/// A lobby room item passes in the room id and match id from the room info it displayed.
		/// </summary>
		public  void ReqC2SLobbyJoinLobbyRoomRequest(long lRoomID, int matchID)
		{
			C2SLobbyJoinLobbyRoomRequest request = new C2SLobbyJoinLobbyRoomRequest();
			request.room_id = lRoomID;
			request.matchmaking_id = matchID;
			RpcNet.stubLobby.JoinLobbyRoom(RpcNet.Instance.SetCallBack(OnC2SLobbyJoinLobbyRoomResponse),request);
		}
    }
}
