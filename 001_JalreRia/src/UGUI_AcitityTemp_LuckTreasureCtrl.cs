/*
 * A controller for a campaign turn panel that sends three RPC requests through
 * RpcNet.stubCampainService: one for turn info, one for a draw and one for a turn reward. Each
 * request registers a private callback through RpcNet.Instance.SetCallBack. Every callback follows
 * the same pattern. When an error is present, its code is broadcast to the tips dialog. Otherwise
 * the response is cast and its data is pushed into the viewer, cast to
 * UGUI_AcitityTemp_LuckTreasurePanel. Exceptions raised on the success path are logged, not
 * rethrown.
 */
using System.Collections.Generic;
using protocol;
using ProtoBuf;
using UnityEngine;
namespace JalreRia
{
    public class UGUI_AcitityTemp_LuckTreasureCtrl : UGUIController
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
        /// 请求抽奖游戏
        /// </summary>
        public void CampaignLuckReward(int campaignId, int unitId,int count)
        {
            C2SCampaignTurnRewardRequest request = new C2SCampaignTurnRewardRequest();
            request.campaign_id = campaignId;
            request.unit_id = unitId;
            request.draw_count = count;
            // The result does not come back from this method; OnC2SCampaignTurnRewardResponse
            // handles it when the reply arrives.
            RpcNet.stubCampainService.CampaignTurnReward(RpcNet.Instance.SetCallBack(OnC2SCampaignTurnRewardResponse), request);
        }
        private void OnC2SCampaignTurnRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // The error branch is checked first, so a reply carrying an error is never parsed. If
            // both stubs are null, the callback does nothing.
            if (errorStub != null)
            {
                var error = (Error)errorStub;
                // Only the error code is passed, as the argument to the tips dialog.
                Global.Messenger.Broadcast<string, object>(DgMsgID.EOL_DG_CTRL_DIALOG, "UGUI_Prompt_TipsCtrl", error.code);
            }
            else if (responseStub != null)
            {
                C2SCampaignTurnRewardResponse resp = null;
                try
                {
                    resp = (C2SCampaignTurnRewardResponse)responseStub;
                    //同步玩家信息
                    Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.EOL_UROLE_IS_CHANGE, resp.profile);
                    List<ConvertItem> conList = null;
                    // conList stays null when either prize_show_item or its show_convert_items is
                    // null, so the dialog receives null for the conversion list.
                    if (resp.prize_show_item != null && resp.prize_show_item.show_convert_items != null) conList = resp.prize_show_item.show_convert_items;
                    // The dialog argument is an object array holding the prize items, the
                    // conversion list and a text key. The null-conditional operator gives null
                    // items when prize_show_item is absent.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.EOL_DG_CTRL_DIALOG, "UE_Common_ItemDialogCtrl", new object[] { resp.prize_show_item?.prize_show_item, conList, "text_Rewards" });

                    ((viewer as UGUI_AcitityTemp_LuckTreasurePanel)).refreshLuckInfo(resp.info);
                }
                catch (System.Exception ex)
                {
                    // If the cast fails, or viewer is not the panel type, the exception lands
                    // here. In that case the panel is not refreshed.
                    LSLog.LogException(ex);
                }
            }
        }

        /// <summary>
        /// 获取活动配置和信息
        /// </summary>
        public void GetLuckReward(int campaignId, int unitId)
        {
            C2SCampaignTurnInfoRequest request = new C2SCampaignTurnInfoRequest();
            request.campaign_id = campaignId;
            request.unit_id = unitId;
            RpcNet.stubCampainService.CampaignTurnInfo(RpcNet.Instance.SetCallBack(OnC2SCampaignTurnInfoResponse), request);
        }
        private void OnC2SCampaignTurnInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.EOL_DG_CTRL_DIALOG, "UGUI_Prompt_TipsCtrl", error.code);
            }
            else if (responseStub != null)
            {
                C2SCampaignTurnInfoResponse resp = null;
                try
                {
                    // The config is refreshed before the luck info, which is read from the same
                    // response.
                    resp = (C2SCampaignTurnInfoResponse)responseStub;
                    ((viewer as UGUI_AcitityTemp_LuckTreasurePanel)).refreshConfig(resp.conf);
                    ((viewer as UGUI_AcitityTemp_LuckTreasurePanel)).refreshLuckInfo(resp.info);
                }
                catch (System.Exception ex)
                {
                    LSLog.LogException(ex);
                }
            }
        }

        /// <summary>
        /// 请求抽奖
        /// </summary>
        /// <param name="campaignId"></param>
        /// <param name="unitId"></param>
        /// <param name="count"></param>
        public void GetLuckDraw(int campaignId, int unitId,int count)
        {
            C2SCampaignTurnDrawRequest request = new C2SCampaignTurnDrawRequest();
            request.campaign_id = campaignId;
            request.unit_id = unitId;
            request.count = count;
            // This request names its field count, while the reward request uses draw_count.
            RpcNet.stubCampainService.CampaignTurnDraw(RpcNet.Instance.SetCallBack(OnC2SCampaignTurnDrawResponse), request);
        }
        private void OnC2SCampaignTurnDrawResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = (Error)errorStub;
                ((viewer as UGUI_AcitityTemp_LuckTreasurePanel)).SetAnimEnd();
                Global.Messenger.Broadcast<string, object>(DgMsgID.EOL_DG_CTRL_DIALOG, "UGUI_Prompt_TipsCtrl", error.code);
            }
            else if (responseStub != null)
            {
                C2SCampaignTurnDrawResponse resp = null;
                try
                {
                    // The whole draw response goes to the panel, rather than individual fields.
                    resp = (C2SCampaignTurnDrawResponse)responseStub;
                    ((viewer as UGUI_AcitityTemp_LuckTreasurePanel)).refreshDrawItemInfo(resp);
                }
                catch (System.Exception ex)
                {
                    LSLog.LogException(ex);
                }
            }
        }
		/// <summary>
		/// Update and Finalized only forward to the base controller.
		/// </summary>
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
