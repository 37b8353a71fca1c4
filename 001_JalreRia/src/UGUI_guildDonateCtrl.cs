/*
 * Drives the guild donation screen's server traffic. A discussion-info message triggers a
 * donate-info request, and only after that response updates the guild model is the screen opened
 * by name. Donate and claim-reward requests follow the same callback pattern. Each callback
 * releases the connect count taken at request time, sends server errors to the tip prompt, and
 * logs a missing or failed response. Otherwise it writes into the guild model, shows any prize
 * dialog and refreshes the view if it is visible. The listener added in InitCtrl is removed in
 * Finalized.
 */
using System;
using System.Collections.Generic;
using Global;
using net;
using protocol;
using ProtoBuf;
using JalreRia;

namespace JalreRia
{

	/// 公会捐献ctrl
    public class UGUI_guildDonateCtrl : UGUIController
    {
        #region 消息监听
        /// <summary>
        /// Resolved through the UI layer on every access rather than cached, so it reflects
        /// whichever controller instance the layer currently holds.
        /// </summary>
        public static UGUI_guildDonateCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildDonateCtrl>(); }
        }

        public override void InitCtrl()
        {
            base.InitCtrl();

			// Must stay paired with the removal in Finalized, or OnGuildDonateInfo would keep
			// firing requests after this controller is torn down.
			Messenger.AddListener((Enum)DgMsgID.Msg_ActiveDiscussInfo, OnGuildDonateInfo);
        }

        public override void Finalized()
        {
            Messenger.RemoveListener((Enum)DgMsgID.Msg_ActiveDiscussInfo, OnGuildDonateInfo);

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
        /// The screen is not opened here; it opens only once the info response has been stored in
        /// the model.
        /// </summary>
        void OnGuildDonateInfo()
        {
            ReqC2SGuildDonateInfoRequest();
        }
        #endregion 

        #region 协议
        public void ReqC2SGuildDonateInfoRequest()
        {
            // Balanced by SubtractConnectCount as the first step of the callback, ahead of every
            // early return, so error, null and exception paths all release the pending count.
            this.AddConnectCount(false);
            C2SGuildDonateInfoRequest stubRequest = new C2SGuildDonateInfoRequest();
            ((C2SGuildService)RpcNet.stubGuild).DonateInfo((IRpcController)RpcNet.Instance.SetCallBack(OnC2SGuildDonateInfoResponse, ServerType.Data), stubRequest, null);
        }
        /// <summary>
        /// Checks run in order: error stub, then null response, then the model update. The
        /// create-UI broadcast is reached only if all succeed, so the screen never opens on stale
        /// data.
        /// </summary>
        void OnC2SGuildDonateInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            this.SubtractConnectCount();
            C2SGuildDonateInfoResponse response;
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                // A server error only raises a tip with the error code; the model and view stay
                // unchanged.
                Messenger.Broadcast<string, object>((Enum)DgMsgID.Msg_UICtrlMsg, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" OnC2SGuildDonateInfoResponse == null");
                return;
            }

            response = null;
            try
            {
                // The cast sits inside the try, so a response of the wrong type is logged and
                // stops the flow just like a failing model update.
                response = (C2SGuildDonateInfoResponse)responseStub;
                GameModel.ModelLayer.Instance.guildMyModel.UpdateC2SGuildDonateInfoResponse(response);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }
			Messenger.Broadcast<string> ((Enum)DgMsgID.Msg_CreateUI, "UGUI_guildDonateCtrl");
        }


        /// <summary>
        /// The argument is copied into the request's count field unchanged.
        /// </summary>
        public void ReqC2SGuildClaimDonateCountRewardRequest(int key)
        {
            this.AddConnectCount(false);
            C2SGuildClaimDonateCountRewardRequest stubRequest = new C2SGuildClaimDonateCountRewardRequest();
            stubRequest.count = key;
            ((C2SGuildService)RpcNet.stubGuild).ClaimDonateCountReward((IRpcController)RpcNet.Instance.SetCallBack(OnC2SGuildClaimDonateCountRewardResponse, ServerType.Data), stubRequest, null);
        }
        void OnC2SGuildClaimDonateCountRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            this.SubtractConnectCount();
            C2SGuildClaimDonateCountRewardResponse response;
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>((Enum)DgMsgID.Msg_UICtrlMsg, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildClaimDonateCountRewardResponse == null");
                return;
            }

            response = null;
            try
            {

				response = (C2SGuildClaimDonateCountRewardResponse)responseStub;
				// The updated player profile is broadcast before the model's claimed list is
				// touched.
				Messenger.Broadcast<PlayerProfile> ((Enum)DgMsgID.Msg_UpdatePlayer, response.profile);

				// Replaces the model's claimed-reward list wholesale with the server's list rather
				// than merging into it.
				GameModel.ModelLayer.Instance.guildMyModel._donateClaims = response.claimed_count_rewards;
				// The reward dialog opens only for a non-null, non-empty prize list; convert items
				// are optional and passed as null when absent.
				if (null != response.prize_show_item.prize_show_item && response.prize_show_item.prize_show_item.Count > 0) {
					List<ConvertItem> convertItem = null;
					if (null != response.prize_show_item.show_convert_items) {
						convertItem = response.prize_show_item.show_convert_items;
					}
					Messenger.Broadcast<string, object> ((Enum)DgMsgID.Msg_UICtrlMsg, "UE_Common_ItemDialogCtrl", new object[]{ response.prize_show_item.prize_show_item, convertItem, "text_Rewards"});
				}
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // After a claim, only the count boxes and progress are redrawn, not the whole view.
            if (this.viewer != null && this.viewer.IsShow)
            {
                ((viewer as UGUI_guildDonateView)).SetDonateCounts();
            }
        }


        #region 请求捐献
        /// <summary>
        /// The view sends 2 from the advanced button and 1 from the normal button.
        /// </summary>
        public void ReqC2SGuildDonateRequest(int _type)
        {
            this.AddConnectCount(false);
            C2SGuildDonateRequest stubRequest = new C2SGuildDonateRequest();
            stubRequest.type = _type;
            ((C2SGuildService)RpcNet.stubGuild).Donate((IRpcController)RpcNet.Instance.SetCallBack(OnC2SGuildDonateResponse, ServerType.Data), stubRequest, null);
        }
        void OnC2SGuildDonateResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            this.SubtractConnectCount();
            C2SGuildDonateResponse response;
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>((Enum)DgMsgID.Msg_UICtrlMsg, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildDonateResponse == null");
                return;
            }

            response = null;
            try
            {
                response = (C2SGuildDonateResponse)responseStub;
                // The full response is broadcast to other listeners before the guild-wide count is
                // stored below.
                Messenger.Broadcast<C2SGuildDonateResponse> ((Enum)DgMsgID.Msg_UpdateGuildDonateCounts, response);
                Messenger.Broadcast<PlayerProfile> ((Enum)DgMsgID.Msg_UpdatePlayer, response.profile);

				// This count is what SetDonateCounts shows in the number label and uses for the
				// progress slider.
				GameModel.ModelLayer.Instance.guildMyModel._GuildDonateCounts = response.guild_donate_player_count;
				if (null != response.prize_show_item.prize_show_item && response.prize_show_item.prize_show_item.Count > 0) {
					List<ConvertItem> convertItem = null;
					if (null != response.prize_show_item.show_convert_items) {
						convertItem = response.prize_show_item.show_convert_items;
					}
					Messenger.Broadcast<string, object> ((Enum)DgMsgID.Msg_UICtrlMsg, "UE_Common_ItemDialogCtrl", new object[]{ response.prize_show_item.prize_show_item, convertItem, "text_Rewards"});
				}
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return;
            }

            // A donation can change counts, costs, rewards and red points, so the whole Show pass
            // is rerun rather than a single section.
            if (this.viewer != null && this.viewer.IsShow)
            {
                (viewer as UGUI_guildDonateView).Show(null);
            }
        }
        #endregion

        #endregion
	}
}
