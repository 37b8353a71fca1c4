/*
 * Drives the western journey lobby's server requests. It fetches the room list into the team copy
 * model and then refreshes the lobby view. It also runs a matchmaking chain: a waiting room is
 * created, and once the server confirms it, a match is started. Cancelling the match is a separate
 * request. Each request registers a private callback through RpcNet. Each callback first turns a
 * server error into a tip message, then logs and stops on a null response, and only then acts.
 */
using GameData;
using GameModel;
using net;
using protocol;
using ProtoBuf;
using UnityEngine;

namespace JalreRia
{
    public partial class UGUI_WestJourneyLobbyCtrl : UGUIController
    {
	    /// <summary>
	    /// Looked up from the UI layer on every access rather than cached, so callers get whatever
	    /// controller the layer holds at that moment.
	    /// </summary>
	    public static UGUI_WestJourneyLobbyCtrl Instance
	    {
		    get
		    {
			    return UIManager.Instance().GetLayer().GetUICtrl<UGUI_WestJourneyLobbyCtrl>();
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
		/// Asks the lobby only for western journey rooms, with idle mythic rooms filtered out. The
		/// match data computes the matchmaking id from the copy id and the fixed arguments 1 and 0.
		/// </summary>
		public  void ReqC2SLobbyRoomInfoListRequest(int copyID)
		{
			C2SLobbyRoomInfoListRequest request = new C2SLobbyRoomInfoListRequest();
			request.filter_mythic_idle_room = true;
			request.room_type = (int)LobbyRoomType.LOBBY_ROOM_TYPE_WEST_JOURNEY;
			request.matchmaking_id = DataLayer.Instance.matchModuleData.CalculateMatchId(copyID,1, 0);
			RpcNet.stubLobby.RoomInfoList(RpcNet.Instance.SetCallBack(OnC2SLobbyRoomInfoListResponse),request);
		}

		private void OnC2SLobbyRoomInfoListResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				protocol.Error errorst = (protocol.Error)errorStub;
				string szError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(errorst.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_TIPS, "UGUI_Prompt_TipsCtrl", szError);
				return;
			}
			
			if (responseStub == null)
			{
				LSLog.LogError("C2SLobbyRoomInfoListResponse is NULL");
				return;
			}
			C2SLobbyRoomInfoListResponse rs = responseStub as C2SLobbyRoomInfoListResponse;
            // The stored room list is cleared before the view check. So on a successful response
            // the old list is dropped even when no lobby view is attached.
            ModelLayer.Instance.teamCopyModel.GetRoomList().Clear();
			if (viewer != null && viewer is UGUI_WestJourneyLobbyView)
			{
				if (rs.room_list != null)
				{
					for (int i = 0; i < rs.room_list.Count; ++i)
					{
						// Only the first entry whose type is western journey is copied into the
						// model, and the loop stops there. If no entry matches, the list stays
						// empty and the view is still refreshed.
						if (rs.room_list[i].room_type == (int)LobbyRoomType.LOBBY_ROOM_TYPE_WEST_JOURNEY)
						{
							ModelLayer.Instance.teamCopyModel.UpdateRoomList(rs.room_list[i].info);
							break;
						}
					}
				}
				(viewer as UGUI_WestJourneyLobbyView).UpdateView();
			}
		}


		private void OnC2SMatchmakingCreateWaitingRoomResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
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
				LSLog.LogError("C2SMatchmakingCreateWaitingRoomResponse is NULL");
				return;
			}
			
			// A confirmed waiting room leads straight into the start match request, so creating a
			// waiting room is the only call needed to begin matching.
			Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_TIPS,"UGUI_matchCtrl",0);//请求将状态切换到匹配状态。
			ReqC2SMatchmakingStartMatchRequest();
		}

		/// <summary>
		/// Entry point of the matchmaking chain; its callback sends the start request only after
		/// the server confirms the room.
		/// </summary>
		public  void ReqC2SMatchmakingCreateWaitingRoomRequest(int matchmakingid)
		{
			protocol.C2SMatchmakingCreateWaitingRoomRequest request = new protocol.C2SMatchmakingCreateWaitingRoomRequest();
			request.matchmaking_id = matchmakingid;
			RpcNet.stubSMBS.CreateWaitingRoom(RpcNet.Instance.SetCallBack(OnC2SMatchmakingCreateWaitingRoomResponse),request);
		}
		private void OnC2SMatchmakingStartMatchResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub){
			if (errorStub != null)
			{
				protocol.Error errorst = (protocol.Error)errorStub;
				string szError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(errorst.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_TIPS,"UGUI_Prompt_TipsCtrl",szError);
				return;
			}

			// On success this callback does nothing further; it only reports errors.
			if (responseStub == null)
			{
				LSLog.LogError("C2SMatchmakingStartMatchResponse is NULL");
				return;
			}
			
		}
		
		public  void ReqC2SMatchmakingStartMatchRequest()
		{
			protocol.C2SMatchmakingStartMatchRequest request = new protocol.C2SMatchmakingStartMatchRequest();
			RpcNet.stubSMBS.StartMatch(RpcNet.Instance.SetCallBack(OnC2SMatchmakingStartMatchResponse),request);

		}

		/// <summary>
		/// On error the match UI is hidden before the tip is shown, so a failed cancel still closes
		/// it. On success it is hidden too.
		/// </summary>
		private void OnS2CMatchmakingCancelMatchResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				protocol.Error errorst = (protocol.Error)errorStub;
				string szError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(errorst.code);
				Global.Messenger.Broadcast<string>(DgMsgID.MSG_HIDE_UI,"UGUI_matchCtrl");
				Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_TIPS,"UGUI_Prompt_TipsCtrl",szError);
				return;
			}

			if (responseStub == null)
			{
				LSLog.LogError("S2CMatchmakingCancelMatchResponse is NULL");
				return;
			}
			
			S2CMatchmakingCancelMatchResponse rs = responseStub as S2CMatchmakingCancelMatchResponse;
			Global.Messenger.Broadcast<string>(DgMsgID.MSG_HIDE_UI,"UGUI_matchCtrl");
		}
		
		
		
		public  void ReqC2SMatchmakingCancelMatchRequest()
		{
			C2SMatchmakingCancelMatchRequest request = new C2SMatchmakingCancelMatchRequest();
			RpcNet.stubSMBS.CancelMatch(RpcNet.Instance.SetCallBack(OnS2CMatchmakingCancelMatchResponse),request);

		}
    }
}
