/*
 * Controls a reward panel by sending three campaign challenge requests through
 * RpcNet.stubCampainService and applying each server reply to the panel held in viewer. Each
 * public method builds a request from campaign and unit ids (plus a mission id for missions) and
 * registers its own callback through RpcNet.Instance.SetCallBack. Every callback shows the error
 * code in the tips controller when an error arrives, returns quietly on a null response, and
 * otherwise updates the panel inside a try block that logs any exception. The two reward replies
 * also broadcast the new profile and open the item dialog; the info reply only refreshes the
 * panel.
 */
using System;
using System.Collections.Generic;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// 战令奖励界面ctrl
    /// </summary>
    public class UGUI_AcitityTemp_DailyTaskRewardCtrl : UGUIController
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
        /// 领取大等级奖励
        /// </summary>
        public void CampaignChallengeLevleReward(int campaignId, int unitId)
        {
            C2SCampaignChallengeLevelRewardRequest request = new C2SCampaignChallengeLevelRewardRequest();
            request.campaign_id = campaignId;
            request.unit_id = unitId;
            // The callback is wrapped by SetCallBack at call time, so the reply is delivered to
            // OnC2SCampaignChallengeLevelRewardResponse on this instance.
            RpcNet.stubCampainService.CampaignChallengeLevelReward(RpcNet.Instance.SetCallBack(OnC2SCampaignChallengeLevelRewardResponse), request);
        }

        /// <summary>
        /// requestStub is not read; an error takes precedence over any response, and a reply with
        /// neither error nor response leaves the panel unchanged.
        /// </summary>
        private void OnC2SCampaignChallengeLevelRewardResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast(DgMsgID.dg_Msg_Ctrl_ShowCtrl, UGUI_Prompt_TipsCtrl.Name, error.code);
            }
            else
            {
                if (responseStub == null)
                {
                    return;
                }
                C2SCampaignChallengeLevelRewardResponse response = null;
                // The try covers the cast, the broadcasts and the panel call; if viewer is not the
                // panel, the as-cast yields null and the NullReferenceException is only logged,
                // after the profile and dialog broadcasts have already gone out.
                try
                {
                    response = (C2SCampaignChallengeLevelRewardResponse)responseStub;
                    Global.Messenger.Broadcast(DgMsgID.dg_Msg_Core_RefreshPlayerProfile, response.profile);
                    
                    List<ConvertItem> items = null;
                    // items stays null when either prize_show_item or its list is missing, so the
                    // dialog may receive null for both of its first two entries.
                    if (response.prize_show_item != null && response.prize_show_item.show_convert_items != null)
                    {
                        items = response.prize_show_item.show_convert_items;
                    }

                    // The dialog argument order is the prize item, the convert items, then the
                    // text key "text_Rewards"; the panel then moves to the level returned by the
                    // server.
                    Global.Messenger.Broadcast(DgMsgID.dg_Msg_Ctrl_ShowCtrl, UE_Common_ItemDialogCtrl.Name, new object[]{response.prize_show_item?.prize_show_item,items, "text_Rewards"});

                    (viewer as UGUI_AcitityTemp_DailyTaskRewardPanel).refreshLevel(response.rewarded_level);
                }
                catch (Exception ex) { LSLog.LogException(ex); }
            }
        }

        /// <summary>
        /// 领取任务奖励
        /// </summary>
        public void CampaignChallengeReward(int campaignId, int unitId,int missionId)
        {
            C2SCampaignChallengeMissionRewardRequest request = new C2SCampaignChallengeMissionRewardRequest();
            request.campaign_id = campaignId;
            request.unit_id = unitId;
            request.mission_id=missionId;
            RpcNet.stubCampainService.CampaignChallengeMissionReward(RpcNet.Instance.SetCallBack(OnC2SCampaignChallengeMissionRewardResponse), request);
        }

        /// <summary>
        /// Mirrors the level reward callback, but the panel is updated from the returned mission
        /// and exp instead of a level.
        /// </summary>
        private void OnC2SCampaignChallengeMissionRewardResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast(DgMsgID.dg_Msg_Ctrl_ShowCtrl, UGUI_Prompt_TipsCtrl.Name, error.code);
            }
            else
            {
                if (responseStub == null)
                {
                    return;
                }
                C2SCampaignChallengeMissionRewardResponse response = null;
                try
                {
                    response = (C2SCampaignChallengeMissionRewardResponse)responseStub;
                    Global.Messenger.Broadcast(DgMsgID.dg_Msg_Core_RefreshPlayerProfile, response.profile);
                    
                    List<ConvertItem> items = null;
                    if (response.prize_show_item != null && response.prize_show_item.show_convert_items != null)
                    {
                        items = response.prize_show_item.show_convert_items;
                    }

                    // Same dialog arguments as the level reward; then refreshMission receives
                    // response.mission and response.exp.
                    Global.Messenger.Broadcast(DgMsgID.dg_Msg_Ctrl_ShowCtrl, UE_Common_ItemDialogCtrl.Name, new object[]{response.prize_show_item?.prize_show_item,items, "text_Rewards"});

                    (viewer as UGUI_AcitityTemp_DailyTaskRewardPanel).refreshMission(response.mission,response.exp);
                }
                catch (Exception ex) { LSLog.LogException(ex); }
            }
        }
        /// <summary>
        /// 当前活动战令信息
        /// </summary>
        public void CampaignChallengeInfo(int campaignId, int unitId)
        {
            C2SCampaignChallengeInfoRequest request = new C2SCampaignChallengeInfoRequest();
            request.campaign_id = campaignId;
            request.unit_id = unitId;
            RpcNet.stubCampainService.CampaignChallengeInfo(RpcNet.Instance.SetCallBack(OnC2SCampaignChallengeInfoResponse), request);
        }
        /// <summary>
        /// Unlike the reward callbacks, this reply broadcasts no profile and opens no dialog.
        /// </summary>
        private void OnC2SCampaignChallengeInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast(DgMsgID.dg_Msg_Ctrl_ShowCtrl, UGUI_Prompt_TipsCtrl.Name, error.code);
            }
            else
            {
                if (responseStub == null)
                {
                    return;
                }
                C2SCampaignChallengeInfoResponse response = null;
                try
                {
                    // refreshConfig runs before refreshDataInfo; if the first throws, the second
                    // is skipped and only the log records it.
                    response = (C2SCampaignChallengeInfoResponse)responseStub;
                    (viewer as UGUI_AcitityTemp_DailyTaskRewardPanel).refreshConfig(response.conf);
                    (viewer as UGUI_AcitityTemp_DailyTaskRewardPanel).refreshDataInfo(response.info);
                }
                catch (Exception ex) { LSLog.LogException(ex); }
            }
        }
        /// <summary>
        /// Update and Finalized only pass through to the base class, since this controller keeps no
        /// fields of its own.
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
