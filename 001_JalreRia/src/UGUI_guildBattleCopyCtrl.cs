/*
 * Controller for the guild copy detail view. It sends the guild requests for progress reward,
 * battle times, damage rank and thumbs-up, plus a lobby room creation request. Each response is
 * routed into the model layer and, while the view is shown, into UGUI_guildBattleCopyView. Every
 * request calls AddConnectCount before sending, and every callback calls SubtractConnectCount
 * first, so the count is paired on both the error and the success path. Server errors become text
 * through the tips controller and are broadcast as a tip.
 */
using System.Collections.Generic;
using GameModel;

namespace JalreRia
{
	public class UGUI_guildBattleCopyCtrl : UGUIController
	{

		/// <summary>
		/// Looked up through the UI manager on each access rather than cached.
		/// </summary>
		public static UGUI_guildBattleCopyCtrl Instance
		{
			get
			{
				return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildBattleCopyCtrl>();
			}
		}

		public override void InitCtrl()
		{
			base.InitCtrl();

			// Added here and removed in Finalized. Keep the two calls paired so the handler does
			// not outlive the controller.
			Global.Messenger.AddListener(DgMsgID.UGUI_GuildCopy_BattleTimeChange, OnShowBattleTips);
		}

		public override void Finalized()
		{

			Global.Messenger.RemoveListener(DgMsgID.UGUI_GuildCopy_BattleTimeChange, OnShowBattleTips);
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

		void OnShowBattleTips()
		{
			// Casts the viewer to the copy view and only forwards while it is shown, so a hidden
			// view misses this refresh.
			if (viewer != null && viewer.IsShow)
				(((UGUI_guildBattleCopyView)viewer)).ShowBattleTimestamp();
		}

		public void ReqC2SGuildProgressRewardRequest(int copyid,int index)
		{						
			AddConnectCount();
			var request = new protocol.C2SGuildProgressRewardRequest();
			request.index = index;
			request.copy_id = copyid;
			
			
			// SetCallBack registers the response handler, which receives the request, response and
			// error stubs.
			RpcNet.stubGuild.ProgressReward(RpcNet.Instance.SetCallBack(OnC2SGuildProgressRewardResponse), request);		
		}
		private void OnC2SGuildProgressRewardResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
		{			
			// Decrements before branching, so the count drops whether the call failed or
			// succeeded.
			SubtractConnectCount();
			
			if (errorStub != null)
			{
				var error = errorStub as protocol.Error;
				var text = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast<string,object>(DgMsgID.UGUI_Tips, "UGUI_Prompt_TipsCtrl", text);
			}
			else
			{
				if (responseStub == null)
				{
					LSLog.LogError("C2SGuildProgressRewardResponse is Null");
				}					
				else
				{
					var response = responseStub as protocol.C2SGuildProgressRewardResponse;
					// The returned player profile is broadcast so character attributes refresh.
					Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.CharacterAttrRefreshC2C, response.profile);

					// The reward dialog opens only for a non-empty prize list. The convert list is
					// passed as null when the response has none.
					if (response.prize_show_item.prize_show_item != null && response.prize_show_item.prize_show_item.Count > 0)
					{
						List<protocol.ConvertItem> ConvertList = null;
						if (response.prize_show_item.show_convert_items != null)
						{
							ConvertList = response.prize_show_item.show_convert_items;							
						}
						Global.Messenger.Broadcast<string,object>(DgMsgID.UGUI_Tips,"UE_Common_ItemDialogCtrl",new object[] { response.prize_show_item.prize_show_item, ConvertList, "text_Rewards" });
					}	

					// The chest row is refreshed from response.rewards only while the view is
					// shown.
					if (viewer != null && viewer.IsShow)
						(((UGUI_guildBattleCopyView)viewer)).ShowGuildBox(response.rewards);
				}
			}
		}

		public void ReqC2SGuildBattleTimesInfoRequest()
		{
			AddConnectCount();
			var request = new protocol.C2SGuildBattleTimesInfoRequest();
			
			
			RpcNet.stubGuild.BattleTimesInfo(RpcNet.Instance.SetCallBack(OnC2SGuildBattleTimesInfoResponse), request);
		}
		private void OnC2SGuildBattleTimesInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
		{
			SubtractConnectCount();
			
			if (errorStub != null)
			{
				var error = errorStub as protocol.Error;
				var text = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Tips, "UGUI_Prompt_TipsCtrl", text);
			}
			else
			{
				if (responseStub == null)
					LSLog.LogError("C2SGuildDamageRankResponse is Null");
				else
				{
					var response = responseStub as protocol.C2SGuildBattleTimesInfoResponse;

					
					// The model is updated even when the view is hidden. The view gets only the
					// last recover time.
					ModelLayer.Instance.pvmModel.UpdateGuildTimesData(response.info);
					

					if (viewer != null && viewer.IsShow)
						(((UGUI_guildBattleCopyView)viewer)).ShowTimesStamp(response.info.last_times_recover_time);					
				}
			}
		}

		public void ReqC2SGuildDamageRankRequest(int copyid)
		{
			AddConnectCount();
			var request = new protocol.C2SGuildDamageRankRequest();
			request.copy_id = copyid;


			RpcNet.stubGuild.DamageRank(RpcNet.Instance.SetCallBack(OnC2SGuildDamageRankResponse), request);
		}
		private void OnC2SGuildDamageRankResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
		{
			SubtractConnectCount();
			
			if (errorStub != null)
			{
				var error = errorStub as protocol.Error;
				var text = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Tips, "UGUI_Prompt_TipsCtrl", text);
			}
			else
			{
				if (responseStub == null)
					LSLog.LogError("C2SGuildDamageRankResponse is Null");
				else
				{
					var response = responseStub as protocol.C2SGuildDamageRankResponse;
					if (viewer != null && viewer.IsShow)
						(((UGUI_guildBattleCopyView)viewer)).ShowDamageRank(response.damage_list);
				}
			}
		}

		public void ReqC2SLobbyCreateLobbyRoomRequest(int matchmakingid)
		{
			this.AddConnectCount();
			var request = new protocol.C2SLobbyCreateLobbyRoomRequest();
			request.matchmaking_id = matchmakingid;
			// A fixed room type is sent with every room created from here.
			request.room_type = 14;
			
			RpcNet.stubLobby.CreateLobbyRoom(RpcNet.Instance.SetCallBack(OnC2SLobbyCreateLobbyRoomResponse), request);
		}
		private void OnC2SLobbyCreateLobbyRoomResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
		{
			this.SubtractConnectCount();
			
			if (errorStub != null)
			{
				var error = errorStub as protocol.Error;
				var text = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Tips, "UGUI_Prompt_TipsCtrl", text);
			}
			else
			{
				if (responseStub == null)
				{
					LSLog.LogError("C2SLobbyCreateLobbyRoomResponse is Null");
				}
				else
				{
					var response = (responseStub as protocol.C2SLobbyCreateLobbyRoomResponse);
					
					// The match info, room id and chat credentials are written to the model first,
					// because ReqEnterRoom reads the chat values just stored.
					ModelLayer.Instance.matchModuleModel.m_curMatchInfo = GameData.DataLayer.Instance.matchModuleData.GetSecretGameCopyInfo(response.matchmaking_id);
					ModelLayer.Instance.matchModuleModel.m_battle_server_room_unique_id = response.room_id;
					ModelLayer.Instance.lobbyRoomModel.ChatChannel = response.channel;
					ModelLayer.Instance.lobbyRoomModel.ChatPassport = response.passport;
					ModelLayer.Instance.lobbyRoomModel.ChatPassportEx = response.passport_ex;
					UGUI_ChatCtrl.Instance.ReqEnterRoom(eServerChannel.HALL, ModelLayer.Instance.lobbyRoomModel.ChatChannel,
						ModelLayer.Instance.lobbyRoomModel.ChatPassport, ModelLayer.Instance.lobbyRoomModel.ChatPassportEx);						

					ModelLayer.Instance.lobbyRoomModel.UpdateSelfServerRoom(response.room_info, response.voice_id);
					// The world state message is sent last, after room data is in place.
					WorldManager.Instance().ProMsgToState<bool>((int)WorldManager.MsgID.Msg_ActivityPreInto, true);
				}
			}
		}

		public void ReqC2SGuildDamageRankThumbsUpRequest(int copyid,long userid)
		{
			AddConnectCount();
			var request = new protocol.C2SGuildDamageRankThumbsUpRequest();
			request.copy_id = copyid;
			request.player_id = userid;

			RpcNet.stubGuild.DamageRankThumbsUp(RpcNet.Instance.SetCallBack(OnC2SGuildDamageRankThumbsUpResponse), request);
		}
		private void OnC2SGuildDamageRankThumbsUpResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
		{
			SubtractConnectCount();
			
			if (errorStub != null)
			{
				var error = errorStub as protocol.Error;
				var text = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Tips, "UGUI_Prompt_TipsCtrl", text);
			}
			else
			{
				if (responseStub == null)
				{
					LSLog.LogError("C2SLobbyCreateLobbyRoomResponse is Null");
				}
				else
				{
					var response = (responseStub as protocol.C2SGuildDamageRankThumbsUpResponse);					
					// The stored thumbs-up info is replaced, and the damage rank is redrawn from
					// the list in this response.
					ModelLayer.Instance.pvmModel._guildThumbsUpInfo = response.thumbs_up_info;
					if (viewer != null && viewer.IsShow)
						(((UGUI_guildBattleCopyView)viewer)).ShowDamageRank(response.damage_list);
				}
			}

		}
	}
}
