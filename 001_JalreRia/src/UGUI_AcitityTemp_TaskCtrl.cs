/*
 * Sends the activity-task requests for one campaign unit over RpcNet and passes the replies to the
 * UGUI_AcitityTemp_TaskPanel held as viewer. CampaignTaskInfo fetches the task config and the
 * player's progress; its callback stores the config before the info, because storing the info
 * redraws the list from both. CampaignTaskReward claims one mission; its callback broadcasts the
 * new profile, opens the reward dialog when the reply carries prize items, and then has the panel
 * mark that mission claimed. In both callbacks a non-null error stops processing and shows the
 * error code in the tips view, and an exception while reading the reply is logged, not rethrown.
 */
using GameData;
using Global;
using net.Controller;
using protocol;
using ProtoBuf;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    // 活动：任务
    public class UGUI_AcitityTemp_TaskCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        #region 活动-任务 领取奖励

        /// <summary>
        /// 发起 活动奖励 领取 协议
        /// </summary>
        /// <param name="campaignId"></param>
        /// <param name="unitId"></param>
        /// <param name="missionId"></param>
        public void CampaignTaskReward(int campaignId, int unitId ,int missionId)
        {
            // The three ids name the campaign schedule, the task module within it and the mission
            // to claim; the panel fills them from its ActivitySchedule, its ActivityModule_Task
            // and the clicked row's MissionInfo.
            C2SCampaignTaskRewardRequest req = new C2SCampaignTaskRewardRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;
            req.mission_id = missionId;   

            (RpcNet.stubCampainService as C2SCampaignService).CampaignTaskReward(
                RpcNet.Instance.SetCallBack(OnC2SCampaignTaskRewardResponse), req);
        }

        /// <summary>
        /// 任务奖励 回复 协议
        /// </summary>
        /// <param name="requestStub"></param>
        /// <param name="responseStub"></param>
        /// <param name="errorStub"></param>
        private void OnC2SCampaignTaskRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            //此项不为空，代表请求报错
            if (null != errorStub)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_VIEW, "UGUI_Prompt_TipsCtrl", error.code);
                // Returning here means that on error neither the profile, the reward dialog nor
                // the local mission state is touched.
                return;
            }

            if (responseStub == null)
                return;
            C2SCampaignTaskRewardResponse response = null;
            try
            {
                response = (C2SCampaignTaskRewardResponse)responseStub;

                // The profile from the reply is broadcast whether or not the reply carries prize
                // items.
                Messenger.Broadcast<PlayerProfile>(DgMsgID.UIDATA_PROFILE_UPDATE, response.profile);

                List<ConvertItem> converts = null;

                // converts stays null when the reply has no convert items; the dialog gets it
                // together with the prize list and the "text_Rewards" key.
                if (response.prize_show_item != null
                    && response.prize_show_item.show_convert_items != null)
                    converts = response.prize_show_item.show_convert_items;

                if (response.prize_show_item != null)
                    Messenger.Broadcast<string, object>(DgMsgID.SHOW_VIEW, "UE_Common_ItemDialogCtrl", new object[]
                    {response.prize_show_item.prize_show_item,converts,"text_Rewards"});
               
                //更新本地数据
                (viewer as UGUI_AcitityTemp_TaskPanel).refresMission(response.mission);
                

            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }
        #endregion

        #region 任务 状态
        /// <summary>
        /// 发起 任务状态 协议
        /// </summary>
        /// <param name="campaignId"></param>
        /// <param name="unitId"></param>
        public void CampaignTaskInfo(int campaignId, int unitId)
        {
            C2SCampaignTaskInfoRequest req = new C2SCampaignTaskInfoRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;   

            (RpcNet.stubCampainService as C2SCampaignService).CampaignTaskInfo(
                RpcNet.Instance.SetCallBack(OnC2SCampaignTaskInfoResponse), req);
        }

        /// <summary>
        /// 任务状态 回复 协议
        /// </summary>
        /// <param name="requestStub"></param>
        /// <param name="responseStub"></param>
        /// <param name="errorStub"></param>
        private void OnC2SCampaignTaskInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            //此项不为空，代表请求报错
            if (null != errorStub)
            {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_VIEW, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
                return;
            C2SCampaignTaskInfoResponse response = null;
            try
            {
                // refreshConfig only stores the config, while refreshDataInfo stores the info and
                // calls RefreshView, so swapping these two calls would draw the rows with the
                // previous config.
                response = (C2SCampaignTaskInfoResponse)responseStub;
                (viewer as UGUI_AcitityTemp_TaskPanel).refreshConfig(response.conf);
                (viewer as UGUI_AcitityTemp_TaskPanel).refreshDataInfo(response.info);

            }
            catch (Exception e)
            {
                LSLog.LogException(e);
            }
        }
        #endregion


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
