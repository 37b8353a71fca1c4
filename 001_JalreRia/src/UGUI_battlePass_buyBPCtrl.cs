/*
 * Sends battle pass purchase and VIP pay requests over RPC and handles their replies for the
 * battle pass purchase view. buyBP and VIPPay each build a request and register a matching
 * callback. On an error reply, the callback turns the error code into a message and broadcasts it
 * to the tips prompt. On success, it refreshes the view. The battle pass reply also updates the
 * shared battle pass model before the view redraws.
 */
using GameModel;
using net.Controller;
using ProtoBuf;
using protocol;

namespace JalreRia
{
    public class UGUI_battlePass_buyBPCtrl : UGUIController
    {
        /// <summary>
        /// Reads the model from ModelLayer on every access, so it always reflects the current
        /// instance.
        /// </summary>
        BattlePassData battlePassData { get { return ModelLayer.Instance.battlePassData; } }
        public override void InitCtrl()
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

        private void OnC2SBattlePassBuyResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // An error reply takes precedence: it is shown as a tip and the response is not read.
            if (null != errorStub)
            {
                Error error = (Error)errorStub;
                string e = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIAddOrRemoveCtrl, "UGUI_Prompt_TipsCtrl", e);
                return;
            }

            if (responseStub == null)
                return;
            var rsp = (C2SBattlePassBuyResponse)responseStub;
            // Store the returned player pass info in the model first, so that listeners of the
            // broadcast below and the view both read the updated state.
            battlePassData.refreshBattlePassInfo(rsp.player_info.id, rsp.player_info);
            // The broadcast carries a null payload, so receivers only learn that the pass info
            // changed and must read the model themselves.
            Global.Messenger.Broadcast<S2CBattlePassInfoNtf>(DgMsgID.BattlePassInfoRefresh, null);
            (viewer as UGUI_battlePass_buyBP).refreshView();
        }

        public void buyBP(int passId, int buyType)
        {
            var req = new C2SBattlePassBuyRequest();
            req.pass_id = passId;
            req.buy_type = buyType;
            // The reply arrives later through OnC2SBattlePassBuyResponse.
            RpcNet.stubBattlePassS.BattlePassBuy(RpcNet.Instance.SetCallBack(OnC2SBattlePassBuyResponse, ServerType.Default), req, null);
        }

        private void OnVipPayResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (null != errorStub)
            {
                Error error = (Error)errorStub;
                string e = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUIAddOrRemoveCtrl, "UGUI_Prompt_TipsCtrl", e);
                return;
            }

            if (responseStub == null)
                return;
            var rsp = (C2SVipPayResponse)responseStub;
            (viewer as UGUI_battlePass_buyBP).refreshView();
        }

        public void VIPPay(int directId, int payId)
        {
            var req = new C2SVipPayRequest();
            req.direct_id = directId;
            req.pay_id = payId;
            // The reply is handled by OnVipPayResponse, which redraws the view but does not update
            // the battle pass model.
            RpcNet.stubVIPS.VipPay(RpcNet.Instance.SetCallBack(OnVipPayResponse, ServerType.Default), req, null);
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
