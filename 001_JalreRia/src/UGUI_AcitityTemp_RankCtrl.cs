/*
 * Requests a campaign's ranking for one unit over RPC and passes the reply to the rank panel that
 * owns this controller. Server errors go to the prompt tips view instead.
 */
using GameModel;
using net;
using System;
using UnityEngine.SceneManagement;

namespace JalreRia
{
    public class UGUI_AcitityTemp_RankCtrl : UGUIController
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
        /// The panel calls this from Show with the schedule id and the module id. The reply arrives
        /// later through the callback registered with SetCallBack.
        /// </summary>
        public void CampaignRankInfo(int campaignId, int unitId)
        {
            protocol.C2SCampaignRankInfoRequest request = new protocol.C2SCampaignRankInfoRequest();
            request.campaign_id = campaignId;
            request.unit_id = unitId;
            RpcNet.stubCampainService
            .CampaignRankInfo(RpcNet.Instance.SetCallBack(OnC2SCampaignRankInfoResponse), request);
        }


        void OnC2SCampaignRankInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // A server error sends its code to the prompt tips view. The panel keeps whatever it
            // showed before.
            if (errorStub != null)
            {
                protocol.Error errorBody = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DAMSG_TO_VIEW, "UGUI_Prompt_TipsCtrl", errorBody.code);
                return;
            }
            if (responseStub == null)
                return;

            protocol.C2SCampaignRankInfoResponse body = null;
            try
            {
                // The config must be stored before the info, because refreshDataInfo redraws at
                // once and the redraw reads the config. Failures in the cast or the redraw are
                // logged and not rethrown.
                body = (protocol.C2SCampaignRankInfoResponse)responseStub;
                (viewer as UGUI_AcitityTemp_RankPanel).refreshConfig(body.conf);
                (viewer as UGUI_AcitityTemp_RankPanel).refreshDataInfo(body.info);
            }
            catch (Exception ex)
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
