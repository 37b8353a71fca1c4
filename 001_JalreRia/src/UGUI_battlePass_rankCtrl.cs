/*
 * Sends the ranking panel's two gate-server requests: fetching page 1 of a rank, and liking a
 * player in a battle pass. Each response handler first turns an error into prompt text broadcast
 * to UGUI_Prompt_TipsCtrl. It then ignores a null response, and otherwise passes the result to the
 * UGUI_battlePass_rank viewer when one is attached.
 */
using GameData;
using GameModel;
using net;
using protocol;
using Tableload;
using ProtoBuf;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_battlePass_rankCtrl : UGUIController
    {
        public  override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()         //界面销毁时调用
        {
            base.Finalized();
        }

        private BattlePassData battlePassData
        {
            get { return ModelLayer.Instance.battlePassData; }
        }

        public void ReqBPRankLikeRequest(int passId,long userId)
        {
            C2SBattlePassLikePlayerRequest req = new C2SBattlePassLikePlayerRequest();
            req.pass_id = passId;
            req.player_id = userId;
            // The response is delivered to OnC2SBattlePassLikePlayerResponse together with this
            // request, which the handler reads back.
            RpcNet.stubBattlePassS.BattlePassLikePlayer(RpcNet.Instance.SetCallBack(OnC2SBattlePassLikePlayerResponse, ServerType.GateServer), req, null);
        }

        private void OnC2SBattlePassLikePlayerResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = errorStub as Error;
                string msg = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.kMsgID_UGUI, "UGUI_Prompt_TipsCtrl", msg);
                return;
            }
            if (responseStub == null)
            {
                return;
            }
            C2SBattlePassLikePlayerResponse rsp = (C2SBattlePassLikePlayerResponse)responseStub;
            C2SBattlePassLikePlayerRequest req = requestStub as C2SBattlePassLikePlayerRequest;
            // Pass id and player id come from the echoed request; exp and level come from the
            // response.
            battlePassData.refresBattlePassLevelInfo(req.pass_id, req.player_id, rsp.exp, rsp.level);
            // No viewer means the panel is not attached, so only the model update above takes
            // effect.
            if(viewer != null)
            {
                (viewer as UGUI_battlePass_rank).refreshLikelyView(rsp.like_player, rsp.belike);
            }
        }

        /// <summary>
        /// 请求排行数据
        /// </summary>
        public void ReqC2SGetRank2Request(int rankType,int rankParam)
        {
            C2SGetRank2Request req = new C2SGetRank2Request();
            req.rank_type = rankType;
            // Only the first page is ever requested.
            req.page = 1;
            req.param = rankParam;
            RpcNet.stubRankS.GetRank2(RpcNet.Instance.SetCallBack(OnC2SGetRank2Response, ServerType.GateServer), req, null);
        }

        private void OnC2SGetRank2Response(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = errorStub as Error;
                string msg = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.kMsgID_UGUI, "UGUI_Prompt_TipsCtrl", msg);
                return;
            }
            if (responseStub == null)
            {
                return;
            }
            C2SGetRank2Response rsp = (C2SGetRank2Response)responseStub;
            if (viewer != null)
            {
                (viewer as UGUI_battlePass_rank).refreshView(rsp.rank_info);
            }
        }
    }
}
