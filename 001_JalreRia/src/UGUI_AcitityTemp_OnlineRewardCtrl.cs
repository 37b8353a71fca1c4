/*
 * Sends the two online-reward campaign RPCs and feeds their replies into the panel set as this
 * controller's viewer. GetOnlineReward asks for the reward config and current progress, and its
 * callback passes both to the panel. CampaignOnlineReward claims a reward, and its callback
 * updates the profile, opens the prize dialog and passes the new progress to the panel. Both
 * callbacks handle errors the same way.
 */
using UnityEngine;
using ProtoBuf;
using Global;
using System.Collections.Generic;
using System;
using protocol;
namespace JalreRia
{
	public class UGUI_AcitityTemp_OnlineRewardCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }
        
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        /// <summary>
        /// Builds the claim request from the schedule id and the activity unit id. The reply comes
        /// back to OnC2SCampaignOnlineRewardResponse through the callback registered for the
        /// PlayerBase server.
        /// </summary>
        public void CampaignOnlineReward(int campaignId, int unitId)
        {
            C2SCampaignOnlineRewardRequest req = new C2SCampaignOnlineRewardRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;
            RpcNet.stubCampainService.CampaignOnlineReward(RpcNet.Instance.SetCallBack(OnC2SCampaignOnlineRewardResponse, ServerType.PlayerBase), req);
        }

        /// <summary>
        /// An error reply is handled first: its code is broadcast to the tips prompt and nothing
        /// else runs. A reply with neither an error nor a response is dropped without any message.
        /// </summary>
        private void OnC2SCampaignOnlineRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.Show, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }
            else if (responseStub == null)
                return;
            C2SCampaignOnlineRewardResponse response = null;
            // Any exception from the cast or from the UI updates is logged and swallowed, so a
            // malformed reply leaves the panel as it was.
            try
            {
                response = (C2SCampaignOnlineRewardResponse)responseStub;
                // The returned profile is broadcast before the dialog opens, so listeners see the
                // new player state by the time the prizes show.
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerUpdate_Prifile, response.profile);
                List<ConvertItem> items = null;
                if (response.prize_show_item != null && response.prize_show_item.show_convert_items != null)
                {
                    items = response.prize_show_item.show_convert_items;
                }
                // The dialog opens even when prize_show_item is null, and then both its prize
                // entry and the convert list are passed as null. Only refreshDataInfo follows, so
                // the panel keeps the config it already holds and redraws with the new progress.
                Global.Messenger.Broadcast<string, object>(DgMsgID.Show, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item != null ? response.prize_show_item.prize_show_item : null, items, "text_Rewards"});
                ((UGUI_AcitityTemp_OnlineRewardPanel)viewer).refreshDataInfo(response.info);
            }
            catch (System.Exception ex)
            {
                LSLog.LogException(ex);
            }
        }

        /// <summary>
        /// Despite its name, this sends the info request and claims nothing. The panel's Show calls
        /// it each time the panel is shown.
        /// </summary>
        public void GetOnlineReward(int campaignId, int unitId)
        {
            C2SCampaignOnlineInfoRequest req = new C2SCampaignOnlineInfoRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;
            RpcNet.stubCampainService.CampaignOnlineInfo(RpcNet.Instance.SetCallBack(OnC2SCampaignOnlineInfoResponse, ServerType.PlayerBase), req);
        }

        private void OnC2SCampaignOnlineInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.Show, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }
            else if (responseStub == null)
                return;
            C2SCampaignOnlineInfoResponse response = null;
            try
            {
                // The order matters. refreshConfig must run before refreshDataInfo, because
                // refreshDataInfo redraws at once and RefreshView reads the config and the
                // condition list that refreshConfig rebuilds.
                response = (C2SCampaignOnlineInfoResponse)responseStub;
                ((UGUI_AcitityTemp_OnlineRewardPanel)viewer).refreshConfig(response.conf);
                ((UGUI_AcitityTemp_OnlineRewardPanel)viewer).refreshDataInfo(response.info);
            }
            catch (System.Exception ex)
            {
                LSLog.LogException(ex);
            }
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
