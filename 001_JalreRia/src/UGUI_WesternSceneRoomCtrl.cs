/*
 * Controller for the lobby room screen. Its static Instance is looked up from the UI layer, and
 * the view calls it to send lobby requests through RpcNet.stubLobby. InitCtrl subscribes to
 * room-update, remind-ready and match-end messages, and Finalized removes the same three. A room
 * update re-runs the view's Show while it is shown, so the screen rebuilds from the model. Ready,
 * start match, cancel match and leave register response handlers; kick, remind and fight-limit
 * requests send with no handler.
 */
using ProtoBuf;
using UnityEngine;

using GameData;
using GameModel;
using net;
using Controller = net.Controller;
using protocol;

namespace JalreRia
{
	public class UGUI_WesternSceneRoomCtrl: UGUIController
	{
		
		/// <summary>
		/// Not cached: every access asks the UI layer for the registered controller.
		/// </summary>
		public static UGUI_WesternSceneRoomCtrl Instance
		{
			get
			{
				return UIManager.Instance().GetLayer().GetUICtrl<UGUI_WesternSceneRoomCtrl>();
			}
		}

		
		public override void InitCtrl()
		{
			base.InitCtrl();
			Global.Messenger.AddListener(DgMsgID.UpdateLobbyRoom, new Callback(UpdateRoomView));
			Global.Messenger.AddListener(DgMsgID.LobbyRemindReady, new Callback(OnReadyTips));
			Global.Messenger.AddListener<long>(DgMsgID.LobbyMatchEnd, new Callback<long>(OnMatchEnd));
		}

		
		public override void Finalized()
		{
			// Each removal passes a new delegate over the same method used in InitCtrl, so the two
			// lists must stay in step when a message is added or dropped.
			Global.Messenger.RemoveListener(DgMsgID.UpdateLobbyRoom, new Callback(UpdateRoomView));
			Global.Messenger.RemoveListener(DgMsgID.LobbyRemindReady, new Callback(OnReadyTips));
			Global.Messenger.RemoveListener<long>(DgMsgID.LobbyMatchEnd, new Callback<long>(OnMatchEnd));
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

		
		private void OnMatchEnd(long arg)
		{
			// Closes the match UI whenever a match end is broadcast.
			Global.Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_matchCtrl");
		}

		
		/// <summary>
		/// Shows the key_pleasePrepare_Battle text as a prompt on each LobbyRemindReady message.
		/// </summary>
		private void OnReadyTips()
		{
			string languageText = DataLayer.Instance.languageData.GetLanguageText("key_pleasePrepare_Battle");
			Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_Prompt_TipsCtrl", languageText);
		}

		
		private void OnC2SLobbyReadyResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			// Only logs: an error stub logs its code, a null response logs a message, and success
			// does nothing here.
			bool flag = errorStub != null;
			if (flag)
			{
				Error error = (Error)errorStub;
				LSLog.LogError("C2SLobbyReadyResponse Error :" + error.code.ToString());
			}
			else
			{
				bool flag2 = responseStub == null;
				if (flag2)
				{
					LSLog.LogError("C2SLobbyReadyResponse responseStub == null");
				}
			}
		}

		
		public void ReqC2SLobbyReadyRequest(int ready)
		{
			C2SLobbyReadyRequest c2SLobbyReadyRequest = new C2SLobbyReadyRequest();
			c2SLobbyReadyRequest.ready = ready;
			RpcNet.stubLobby.Ready(RpcNet.Instance.SetCallBack(new Controller.MessageCBDelegate(this.OnC2SLobbyReadyResponse), 0), c2SLobbyReadyRequest, null);
		}

		
		public void ReqC2SLobbyChangeFightScoreLimitRequest(int limit)
		{
			C2SLobbyChangeFightScoreLimitRequest c2SLobbyChangeFightScoreLimitRequest = new C2SLobbyChangeFightScoreLimitRequest();
			// A limit of 0 turns force_limit_on off, and any other value, negative included, turns
			// it on; the limit is sent as given. Example: 5000 sends force_limit_on 1 and
			// fight_score_limit 5000.
			bool flag = limit == 0;
			if (flag)
			{
				c2SLobbyChangeFightScoreLimitRequest.force_limit_on = 0;
			}
			else
			{
				c2SLobbyChangeFightScoreLimitRequest.force_limit_on = 1;
			}
			c2SLobbyChangeFightScoreLimitRequest.fight_score_limit = limit;
			RpcNet.stubLobby.ChangeFightScoreLimit(RpcNet.Instance.SetCallBack(null, 0), c2SLobbyChangeFightScoreLimitRequest, null);
		}

		
		public void ReqC2SLobbyKickRequest(long userid)
		{
			C2SLobbyKickRequest c2SLobbyKickRequest = new C2SLobbyKickRequest();
			c2SLobbyKickRequest.user_id = userid;
			RpcNet.stubLobby.Kick(RpcNet.Instance.SetCallBack(null, 0), c2SLobbyKickRequest, null);
		}

		
		private void UpdateRoomView()
		{
			// Refreshes only while the view exists and is shown, by calling its Show again with no
			// argument.
			bool flag = this.viewer == null || !this.viewer.IsShow;
			if (!flag)
			{
				bool flag2 = this.viewer != null && this.viewer is UGUI_WesternSceneRoom;
				if (flag2)
				{
					(this.viewer as UGUI_WesternSceneRoom).Show(null);
				}
			}
		}

		
		public void ReqC2SLobbyRemindReadyRequest()
		{
			C2SLobbyRemindReadyRequest request = new C2SLobbyRemindReadyRequest();
			RpcNet.stubLobby.RemindReady(RpcNet.Instance.SetCallBack(null, 0), request, null);
		}

		
		private void OnC2SLobbyStartMatchResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			// On success, opens the match UI with parameter 1; errors and null responses only log.
			bool flag = errorStub != null;
			if (flag)
			{
				Error error = (Error)errorStub;
				LSLog.LogError("C2SLobbyStartMatchResponse Error :" + error.code.ToString());
			}
			else
			{
				bool flag2 = responseStub == null;
				if (flag2)
				{
					LSLog.LogError("C2SLobbyStartMatchResponse responseStub == null");
				}
				else
				{
					Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_matchCtrl", 1);
				}
			}
		}

		
		public void ReqC2SLobbyStartMatchRequest(int room_type, long roomid)
		{
			C2SLobbyStartMatchRequest c2SLobbyStartMatchRequest = new C2SLobbyStartMatchRequest();
			c2SLobbyStartMatchRequest.room_type = room_type;
			c2SLobbyStartMatchRequest.room_id = roomid;
			RpcNet.stubLobby.StartMatch(RpcNet.Instance.SetCallBack(new Controller.MessageCBDelegate(this.OnC2SLobbyStartMatchResponse), 0), c2SLobbyStartMatchRequest, null);
		}

		
		private void OnC2SLobbyCancelMatchResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			// Unlike start match, an error here also shows its code as a prompt and still closes
			// the match UI. Success closes it too, and a null response only logs.
			bool flag = errorStub != null;
			if (flag)
			{
				Error error = (Error)errorStub;
				LSLog.LogError("C2SLobbyCancelMatchResponse Error :" + error.code.ToString());
				Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
				Global.Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_matchCtrl");
			}
			else
			{
				bool flag2 = responseStub == null;
				if (flag2)
				{
					LSLog.LogError("C2SLobbyCancelMatchResponse responseStub == null");
				}
				else
				{
					Global.Messenger.Broadcast<string>(DgMsgID.HideUI, "UGUI_matchCtrl");
				}
			}
		}

		
		public void ReqC2SLobbyCancelMatchRequest(int room_type, long roomid)
		{
			C2SLobbyCancelMatchRequest c2SLobbyCancelMatchRequest = new C2SLobbyCancelMatchRequest();
			c2SLobbyCancelMatchRequest.room_type = room_type;
			c2SLobbyCancelMatchRequest.room_id = roomid;
			RpcNet.stubLobby.CancelMatch(RpcNet.Instance.SetCallBack(new Controller.MessageCBDelegate(this.OnC2SLobbyCancelMatchResponse), 0), c2SLobbyCancelMatchRequest, null);
		}

		
		private void OnResExitRoom(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			// Runs first, so it pairs with the AddConnectCount in ReqC2SLobbyLeaveLobbyRoomRequest
			// on every path. On success the group chat channel is removed and state message 133 is
			// sent with true.
			base.SubtractConnectCount();
			bool flag = errorStub != null;
			if (flag)
			{
				Error error = (Error)errorStub;
				Global.Messenger.Broadcast<string, object>(DgMsgID.ShowUIWithParam, "UGUI_Prompt_TipsCtrl", error.code);
				LSLog.LogError("OnResExitRoom ErrorCode : " + error.code.ToString());
			}
			else
			{
				bool flag2 = responseStub == null;
				if (flag2)
				{
					LSLog.LogError("OnResExitRoom responseStub == null");
				}
				else
				{
					ModelLayer.Instance.uChatModel.RemoveServerChannel(eServerChannel.ChannelGroup);
					WorldManager.Instance().ProMsgToState<bool>(133, true);
				}
			}
		}

		
		public void ReqC2SLobbyLeaveLobbyRoomRequest()
		{
			// Room id and type must be read before ResetSelfRoom. ResetSelfRoom runs right after
			// sending and does not wait for OnResExitRoom.
			base.AddConnectCount(false);
			C2SLobbyLeaveLobbyRoomRequest c2SLobbyLeaveLobbyRoomRequest = new C2SLobbyLeaveLobbyRoomRequest();
			c2SLobbyLeaveLobbyRoomRequest.room_id = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().lRoomId;
			c2SLobbyLeaveLobbyRoomRequest.room_type = (int)ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().room_type;
			RpcNet.stubLobby.LeaveLobbyRoom(RpcNet.Instance.SetCallBack(new Controller.MessageCBDelegate(this.OnResExitRoom), 0), c2SLobbyLeaveLobbyRoomRequest, null);
			ModelLayer.Instance.lobbyRoomModel.ResetSelfRoom();
		}
	}
}
