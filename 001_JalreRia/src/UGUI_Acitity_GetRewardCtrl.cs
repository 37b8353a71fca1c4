/*
 * Sends the campaign rank reward claim to the server and handles the reply. CampaignRankReward
 * builds the request from the campaign id and unit id and registers
 * OnC2SCampaignRankRewardResponse as its callback. On success the handler broadcasts the updated
 * player profile and opens the common item dialog with the prizes. It then announces success with
 * the unit id read from the original request and hides the reward popup. On a server error it only
 * shows a tip with the error code.
 */
using GameData;
using GameModel;
using GFramework;
using net.Controller;
using protocol;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
	public partial class UGUI_Acitity_GetRewardCtrl : UGUIController 
	{
        private CampaignRankTopInfo curRankTopInfo;

		public override void InitCtrl()
		{
			base.InitCtrl();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}


		public void CampaignRankReward(int campaignId,int unitId)
		{
			C2SCampaignRankRewardRequest req = new C2SCampaignRankRewardRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;
            RpcNet.stubCampainService.CampaignRankReward(RpcNet.Instance.SetCallBack(OnC2SCampaignRankRewardResponse), req);
		}
		private void OnC2SCampaignRankRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // An error reply shows its code in a prompt tip and returns, so the popup stays open.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast(DgMsgID.UI_SHOW, UGUI_Prompt_TipsCtrl.uiName, error.code);
                return;
            }
            if (responseStub == null) return;
            C2SCampaignRankRewardResponse response = null;
            try
            {
                response = (C2SCampaignRankRewardResponse)responseStub;
                Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PROP_PLAYER, response.profile);

                List<ConvertItem> convert_items = null;
                // Converted items are passed only when both the prize holder and its list exist;
                // otherwise the dialog gets null for them.
                if (response.prize_show_item != null && response.prize_show_item.show_convert_items != null)
                {
                    convert_items = response.prize_show_item.show_convert_items;
                }

                // The dialog receives an array of the prize items (null when prize_show_item is
                // missing), the converted items and a text key.
                Global.Messenger.Broadcast(DgMsgID.UI_SHOW, UE_Common_ItemDialogCtrl.uiName, new object[] { response.prize_show_item?.prize_show_item , convert_items, "text_Rewards" });

                // The unit id is read back from the request stub, not from the response.
                C2SCampaignRankRewardRequest req = (C2SCampaignRankRewardRequest)requestStub;
                Global.Messenger.Broadcast(DgMsgID.ACTIVITY_CAMPAIGN_RANK_GET_REWARD_SUCCESS, req.unit_id);
                //关闭界面
                Global.Messenger.Broadcast(DgMsgID.UI_HIDE, UGUI_Acitity_GetRewardCtrl.uiName);

            }
            catch (Exception e)
            {
                // An exception from a cast or broadcast is logged here, and any broadcasts after
                // it in the block are skipped.
                LSLog.LogException(e);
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
