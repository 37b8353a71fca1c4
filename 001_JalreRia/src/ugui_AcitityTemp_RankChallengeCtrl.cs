/*
 * Controller for the rank challenge panel: it sends the top-info request, hands the response list
 * to its viewer panel and relays reward-claimed messages to it. The message listener is added in
 * InitCtrl and removed in Finalized, so those two calls must pair up.
 */
using ProtoBuf;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using UEGUI;
using System;
using GameData;
using protocol;
using BattleLogic;
using JalreRia;

namespace JalreRia
{
    public class UGUI_AcitityTemp_RankChallengeCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            Global.Messenger.AddListener<int>(DgMsgID.DgMsgIDActivityTempRankChallengeRefreshRankReward, refreshRankRewardState);
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

        }

        /// <summary>
        /// The panel passes its schedule id as campaignId; the reply arrives later through the Main
        /// server callback.
        /// </summary>
        public void CampaignRankTopInfo(int campaignId)
        {
            C2SCampaignRankTopInfoRequest request = new C2SCampaignRankTopInfoRequest();
            request.campaign_id = campaignId;
            RpcNet.stubCampainService.CampaignRankTopInfo(RpcNet.Instance.SetCallBack(OnC2SCampaignRankTopInfoResponse, ServerType.Main), request);
        }

        void OnC2SCampaignRankTopInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // On error, the tips panel is opened with the error code and the panel is left
            // untouched.
            if (errorStub != null)
            {
                Error error = (Error)errorStub;    //错误信息
                Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgIDBroadcastOpenPannel, TypeNameList.UGUI_Prompt_TipsCtrl, error.code);
                return;
            }
            if (responseStub == null) return;
            C2SCampaignRankTopInfoResponse response = null;
            // An exception from the cast or from the panel refresh is logged and not rethrown.
            try
            {
                response = (C2SCampaignRankTopInfoResponse)responseStub;
                (viewer as UGUI_AcitityTemp_RankChallengePanel).refreshDataInfo(response.top_infos);
            }
            catch (Exception ex)
            {
                LSLog.LogException(ex);
            }
        }

        void refreshRankRewardState(int unitId)
        {
            // Forwards only while a viewer with a live UI object exists, so messages that arrive
            // after the UI is gone are dropped.
            if (viewer != null && viewer.m_objUI != null)
            {
                (viewer as UGUI_AcitityTemp_RankChallengePanel).refreshRankRewardState(unitId);
            }
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener<int>(DgMsgID.DgMsgIDActivityTempRankChallengeRefreshRankReward, refreshRankRewardState);
            base.Finalized();
        }
    }
}
