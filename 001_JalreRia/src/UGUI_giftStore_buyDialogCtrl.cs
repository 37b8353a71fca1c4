/*
 * Sends the mall purchase for the product and quantity chosen in the buy dialog, and handles the
 * server reply. An error shows a prompt with the error code, and a null reply is only logged. On
 * success it shows the reward dialog when items came back, closes the buy dialog, stores the new
 * purchase counts in the VIP data and broadcasts a refresh message.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GameModel;
using protocol;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_giftStore_buyDialogCtrl : UGUIController
    {
        public VIPData vipData { get { return GameModel.ModelLayer.Instance.vipData; } }

        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
        }

        public override void Update()
        {
            base.Update();
        }

        void RefreshView()
        {
            if(viewer != null)
            {
                (viewer as UGUI_giftStore_buyDialog).refreshView();
            }
        }

    #region UGUI与服务器的交互

        //=============================MallBuy=============================
        public void mallBuyItem(ProductItem item, int buyNum)
        {
            // The product is identified by mall_id, sub_id, seat_id and group_index, and count
            // carries the chosen quantity.
            var Request = new protocol.C2SMallBuyRequest();
            Request.mall_id = item.mall_id;
            Request.sub_id = item.sub_id;
            Request.seat_id = item.seat_id;
            Request.group_index = item.group_index;
            Request.count = buyNum;

            // Registers OnMallBuyResponse, which receives the request, response and error stubs
            // for this call.
            var call = RpcNet.Instance.SetCallBack(OnMallBuyResponse);
            RpcNet.stubMallS.MallBuy(call, Request, null);
        }

        void OnMallBuyResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = (protocol.Error)errorStub;

                // The raw error code is passed to the prompt, and the dialog stays open.
                Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_Enable, "UGUI_Prompt_TipsCtrl", error.code);

                return;
            }

            // A missing response is only logged, and the buy dialog stays open.
            if (responseStub == null)
            {
                LSLog.LogError("OnMallBuyResponse responseStub==null");
                return;
            }


            var Response = (protocol.C2SMallBuyResponse)responseStub;

            
            if (Response != null&& Response.prize_show_item!=null)
            {
                if (Response.prize_show_item.prize_show_item.Count > 0)
                {
                    // The convert list is passed as null when the response has none.
                    List<ConvertItem> converItemList=null;
                    if (Response.prize_show_item.show_convert_items != null)
                    {
                        converItemList = Response.prize_show_item.show_convert_items;
                    }
         
                    Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_Enable,
                        "UE_Common_ItemDialogCtrl",
                        new object[]
                        {
                            Response.prize_show_item.prize_show_item, converItemList,
                            "text_Rewards"
                        });
                }
            }

            // The dialog is closed first, then the buy info is updated from the response, and only
            // then is the refresh broadcast, so listeners read the new counts.
            Global.Messenger.Broadcast<string>(DgMsgID.MSG_UI_Disable, "UGUI_giftStore_buyDialogCtrl");

            GameModel.ModelLayer.Instance.vipData.RefreshMallProductBuyInfo(Response);

            Global.Messenger.Broadcast(DgMsgID.MSG_VIP_REFRESH_MALL_PRODUCT_BUY_INFO);
        }
	    


        #endregion


        public override void Finalized()
        {
            base.Finalized();
        }

    }

}
