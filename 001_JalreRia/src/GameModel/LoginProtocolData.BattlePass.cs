using JalreRia;
using net;
using protocol;

namespace GameModel
{
    /// <summary>The battle pass info asked for after login, and from the main screen.</summary>
    public partial class LoginProtocolData
    {
        /// <summary>asks for the running season's pass; the pass screen opens if it waits for it</summary>
        public void ReqC2SBattlePassInfoRequest()
        {
            C2SBattlePassInfoRequest request = new C2SBattlePassInfoRequest();
            request.pass_id = ModelLayer.Instance.battlePassData.GetSeasonBattlePassId();
            RpcNet.stubBattlePassS.BattlePassInfo(RpcNet.Instance.SetCallBack(OnBattlePassInfoResponse), request);
        }

        private void OnBattlePassInfoResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            BattlePassData data = ModelLayer.Instance.battlePassData;
            C2SBattlePassInfoResponse response = responseStub as C2SBattlePassInfoResponse;
            if (errorStub != null || response == null)
            {
                data.TakeUIOpen();
                return;
            }
            C2SBattlePassInfoRequest request = (C2SBattlePassInfoRequest)requestStub;
            data.SetBattlePassInfo(request.pass_id, response);
            if (data.TakeUIOpen() && data.GetBattlePassInfo(data.GetSeasonBattlePassId()) != null)
            {
                // the screen's first tab
                Global.Messenger.Broadcast<string, object>(DgMsgID.NotifyLogic_requestDynamicParam, "UGUI_battlePass_mainCtrl",
                    new object[] { (int)BattlePassType.BattlePassType_mainReward });
            }
        }
    }
}
