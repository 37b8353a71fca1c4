/*
 * Sends the login-reward campaign RPCs and passes the replies to the login-reward panel set as
 * this controller's viewer. GetLoginReward requests the config and per-day mission progress, and
 * its callback gives both to the panel. CampaignLoginReward claims one day's mission, and its
 * callback updates the profile, shows any prizes and patches that single mission in the panel.
 * Both callbacks report errors through the tips prompt.
 */
using UnityEngine;
using ProtoBuf;
using Global;
using System.Collections.Generic;
using System;
using protocol;
namespace JalreRia
{
    public class UGUI_AcitityTemp_loginRewardCtrl : UGUIController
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
        /// missionId is the login entry's id, which the panel also uses to match entries with
        /// missions. The reply goes to OnC2SCampaignLoginRewardResponse for the PlayerBase server.
        /// </summary>
        public void CampaignLoginReward(int campaignId, int unitId , int missionId)
        {
            C2SCampaignLoginRewardRequest req = new C2SCampaignLoginRewardRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;
            req.mission_id = missionId;
            RpcNet.stubCampainService.CampaignLoginReward(RpcNet.Instance.SetCallBack(OnC2SCampaignLoginRewardResponse, ServerType.PlayerBase), req);
        }

        /// <summary>
        /// An error's code is broadcast to the tips prompt and handling stops. A reply with neither
        /// an error nor a response is ignored without any message.
        /// </summary>
        private void OnC2SCampaignLoginRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.Show, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }
            else if (responseStub == null)
                return;
            C2SCampaignLoginRewardResponse response = null;
            try
            {
                response = (C2SCampaignLoginRewardResponse)responseStub;
                // The new profile is broadcast first so other listeners update before the prize
                // dialog appears.
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerUpdate_Prifile, response.profile);
                List<ConvertItem> items = null;
                if (response.prize_show_item != null && response.prize_show_item.show_convert_items != null)
                {
                    items = response.prize_show_item.show_convert_items;
                }
                // The dialog opens only when prize_show_item is present; the convert list may
                // still be null. The panel then gets just the one claimed mission and patches it
                // into the progress it already holds, without a full re-fetch.
                if (response.prize_show_item != null)
                    Global.Messenger.Broadcast<string, object>(DgMsgID.Show, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item.prize_show_item, items, "text_Rewards" });
                ((UGUI_AcitityTemp_loginRewardPanel)viewer).refreshMissionInfo(response.mission);
            }
            catch (System.Exception ex)
            {
                LSLog.LogException(ex);
            }
        }

        /// <summary>
        /// Sends the info request only. The panel's Show calls this each time it is shown with a
        /// schedule and module.
        /// </summary>
        public void GetLoginReward(int campaignId, int unitId)
        {
            C2SCampaignLoginInfoRequest req = new C2SCampaignLoginInfoRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;
            RpcNet.stubCampainService.CampaignLoginInfo(RpcNet.Instance.SetCallBack(OnC2SCampaignLoginInfoResponse, ServerType.PlayerBase), req);
        }

        private void OnC2SCampaignLoginInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.Show, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }
            else if (responseStub == null)
                return;
            C2SCampaignLoginInfoResponse response = null;
            try
            {
                // The config must reach the panel first, because refreshDataInfo redraws at once
                // and RefreshView needs both the config and the progress.
                response = (C2SCampaignLoginInfoResponse)responseStub;              
                ((UGUI_AcitityTemp_loginRewardPanel)viewer).refreshConfig(response.conf);
                ((UGUI_AcitityTemp_loginRewardPanel)viewer).refreshDataInfo(response.info); 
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
