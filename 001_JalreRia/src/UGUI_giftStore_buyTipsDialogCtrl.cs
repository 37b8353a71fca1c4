/*
 * Controller for the recharge tips dialog. VIPPay sends a pay request with a direct id and a pay
 * id, and OnVipPayResponse handles the reply. An error becomes a text prompt. A non-null response
 * closes both the tips dialog and the buy dialog, then broadcasts the mall purchase-info refresh.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using protocol;

namespace JalreRia
{
    public class UGUI_giftStore_buyTipsDialogCtrl : UGUIController
    {
        public GameModel.VIPData vipData { get { return GameModel.ModelLayer.Instance.vipData; } }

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
                (viewer as UGUI_giftStore_buyTipsDialog).refreshView();
            }
        }

    #region UGUI与服务器的交互


        //=============================VIPPay=============================
	    
	    void OnVipPayResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub!=null)
            {
	            Error error = (protocol.Error)errorStub;

	            // Unlike the buy controller, this one turns the error code into text before
	            // showing the prompt.
	            string content = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
	            Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_Enable, "UGUI_Prompt_TipsCtrl", content);

	            return;
            }

            // A null response without an error does nothing, so both dialogs stay open.
            if (responseStub!=null)
            {
                var Response = (protocol.C2SVipPayResponse)responseStub;


                // Both the tips dialog and the buy dialog behind it are closed before listeners
                // are told to refresh purchase info.
                Global.Messenger.Broadcast<string>(DgMsgID.MSG_UI_Disable, "UGUI_giftStore_buyTipsDialogCtrl");
                Global.Messenger.Broadcast<string>(DgMsgID.MSG_UI_Disable, "UGUI_giftStore_buyDialogCtrl");


                Global.Messenger.Broadcast(DgMsgID.MSG_VIP_REFRESH_MALL_PRODUCT_BUY_INFO);
            }
        }
	    
        public void VIPPay(int directId, int payId)
        {
            var Request = new protocol.C2SVipPayRequest();

            Request.direct_id = directId;
            Request.pay_id = payId;
            // OnVipPayResponse is registered as the callback for this request.
            var call = RpcNet.Instance.SetCallBack(OnVipPayResponse);
            RpcNet.stubVIPS.VipPay(call, Request, null);
        }
	    


        #endregion

        public override void Finalized()
        {
            base.Finalized();
        }

    }

}
