/*
 * Sends lucky-pack purchase, free-claim and VIP pay requests over RPC and handles their replies.
 * Each reply handler checks the error stub first and turns it into a tip broadcast; otherwise it
 * forwards the new player profile through a CHANGE_PLAYERPROFILE broadcast. A lucky-pack purchase
 * also shows the prize dialog, replaces the lucky-pack model with the server info and redraws the
 * panel. A free claim changes only the claimed unit in the model, using the ids from the request.
 * InitCtrl and Finalized add and remove the refresh listener, so they must run as a pair.
 */
using System;


using Global;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using LitJson;
using UnityEngine.UI;

using protocol;
using DG;

using GameModel;

namespace JalreRia
{
    public partial class UGUI_magicGiftCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
            // While this listener is registered, every OPERATIVE_REFRESH_VIEW broadcast redraws
            // the panel with the end check on. If no active packs remain, that redraw closes the
            // view.
            Global.Messenger.AddListener(DgMsgID.OPERATIVE_REFRESH_VIEW, OnOperationRefreshView);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        //fix407:VIP特权商品vip_pay
        void OnVipPayResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                // On this path the error code is turned into tip text before it is broadcast.
                string tips = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast(DgMsgID.PROMPG_TIPS, UGUI_Prompt_TipsCtrl.InstanceName, tips);
            }
            else if (responseStub != null)
            {
                // Only the returned profile is used; the VIP reply changes nothing else here.
                C2SVipPayResponse response = responseStub as C2SVipPayResponse;
                Global.Messenger.Broadcast(DgMsgID.CHANGE_PLAYERPROFILE, response.profile);
            }
        }

        public void VIPPay(int directId, int payId)
        {
            C2SVipPayRequest request = new C2SVipPayRequest();
            request.direct_id = directId;
            request.pay_id = payId;
            // SetCallBack routes the server reply, or the error, to OnVipPayResponse.
            RpcNet.stubVIPS.VipPay(RpcNet.Instance.SetCallBack(OnVipPayResponse), request);
        }

        public void LuckPackBuy(int luckId, int index)
        {
            C2SLuckPackBuyRequest request = new C2SLuckPackBuyRequest();
            request.luck_id = luckId;
            request.index = index;
            // The reply goes to OnC2SLuckPackBuyResponse, which replaces all lucky-pack state from
            // the server.
            RpcNet.stubLuckPack.LuckPackBuy(RpcNet.Instance.SetCallBack(OnC2SLuckPackBuyResponse), request);
        }

        void OnC2SLuckPackBuyResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = errorStub as Error;
                // On this path the raw error code goes into the tip broadcast; it is not looked up
                // as a string as in OnVipPayResponse.
                Global.Messenger.Broadcast(DgMsgID.PROMPG_TIPS, UGUI_Prompt_TipsCtrl.InstanceName, error.code);
            }
            else if (responseStub != null)
            {
                C2SLuckPackBuyResponse response = null;
                try
                {
                    response = responseStub as C2SLuckPackBuyResponse;
                    Global.Messenger.Broadcast(DgMsgID.CHANGE_PLAYERPROFILE, response.profile);

                    List<ConvertItem> show_convert_items = null;
                    // Convert items are optional: the variable stays null when prize_show_item or
                    // its list is missing, and the dialog then gets null in that slot.
                    if (response.prize_show_item != null && response.prize_show_item.show_convert_items != null)
                        show_convert_items = response.prize_show_item.show_convert_items;
                    // The prize dialog appears only when the reply carries prize_show_item. Its
                    // argument array is, in order: the prize items, the convert items and the
                    // title text key.
                    if (response.prize_show_item != null)
                    Global.Messenger.Broadcast(DgMsgID.PROMPG_TIPS, UE_Common_ItemDialogCtrl.InstanceName,
                        new object[]{
                    response.prize_show_item.prize_show_item,
                    show_convert_items,
                    "text_Rewards"});

                    // The model must be reset before the redraw below, because RefreshView reads
                    // the active packs from it.
                    GameModel.ModelLayer.Instance.luckPackData.ResetAllServerInfo(response.info);
                    // The view is refreshed by a direct call rather than a broadcast.
                    // RefreshView(true) closes the view if the new info leaves no active packs.
                    OnOperationRefreshView();
                }
                catch (Exception ex)
                {
                    // If a cast yields null, the access to profile throws. The exception is logged
                    // and swallowed, so the remaining steps are skipped.
                    LSLog.LogException(ex);
                }
            }
        }

        //fix908:免费领取
        public void GetFreeReward(int luckId, int index)
        {
            C2SLuckPackFreeRequest request = new C2SLuckPackFreeRequest();
            request.luck_id = luckId;
            request.index = index;
            RpcNet.stubLuckPack.LuckPackFree(RpcNet.Instance.SetCallBack(OnC2SLuckPackFreeResponse), request);
        }

        void OnC2SLuckPackFreeResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = errorStub as Error;

                // 显示错误提示
                Global.Messenger.Broadcast(DgMsgID.PROMPG_TIPS, UGUI_Prompt_TipsCtrl.InstanceName, error.code);
            }
            else if (responseStub != null)
            {
                C2SLuckPackFreeResponse response = null;
                try
                {
                    response = responseStub as C2SLuckPackFreeResponse;
                    // The request stub gives back the luck_id and index that were claimed. Only
                    // that unit is updated locally: there is no full reset and no panel redraw
                    // here.
                    C2SLuckPackFreeRequest request = requestStub as C2SLuckPackFreeRequest;
                    // 用刷新协议刷新
                    Global.Messenger.Broadcast(DgMsgID.CHANGE_PLAYERPROFILE, response.profile);

                    // 直接前端修改新的数据 
                    GameModel.ModelLayer.Instance.luckPackData.UpdateLuckPackUnit(request.luck_id, request.index);
                }
                catch (Exception ex)
                {
                    LSLog.LogException(ex);
                }
            }
        }

        /// <summary>
        /// 监听刷新界面
        /// </summary>
        void OnOperationRefreshView()
        {
            (viewer as UGUI_magicGiftPanel).RefreshView(true);
        }

        public override void Update()
        {
            base.Update();
         

        }

        public override  void Finalized()
        {
            base.Finalized();
            // This undoes the AddListener in InitCtrl.
            Global.Messenger.RemoveListener(DgMsgID.OPERATIVE_REFRESH_VIEW, OnOperationRefreshView);
        }
    }
}
