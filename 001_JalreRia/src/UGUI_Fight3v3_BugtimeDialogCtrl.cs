/*
 * Sends the request to buy more challenge attempts in the 3v3 view and handles the reply.
 * OnBuyChallengeTimes raises the connect count before the asynchronous call. OnResAsyncBuyTimes
 * lowers it first on every return path. It then either opens a tips prompt with the error code, or
 * broadcasts the updated profile and async info and asks for this dialog to close.
 */
using System;


using protocol;

using Global;

namespace JalreRia
{
    public class UGUI_Fight3v3_BugtimeDialogCtrl : UGUIController
    {
    
	   public override void InitCtrl()
	   {
		   base.InitCtrl();
	   }

	   public override void Show(Object arg = null)
	   {
		   base.Show(arg);
	   }

	   public override void Update()
	   {
		   base.Update();
	   }

        public void OnBuyChallengeTimes()
        {
            AddConnectCount(true);
            C2SAsyncBuyTimesRequest req = new C2SAsyncBuyTimesRequest();
            // The reply arrives later in OnResAsyncBuyTimes, which SetCallBack registers; no extra
            // state is passed with the request.
            RpcNet.stubAsyncS.AsyncBuyTimes(RpcNet.Instance.SetCallBack(OnResAsyncBuyTimes), req, null);
        }

        private void OnResAsyncBuyTimes(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                Error code = errorStub as Error;
                // The error's code value is the argument the tips prompt receives.
                Messenger.Broadcast<string, object>(DgMsgID.ON_REQ_UI_OPEN, UI_Message.UGUI_Prompt_TipsCtrl, code.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SAsyncBuyTimesResponse responseStub==null");
                return;
            }
            C2SAsyncBuyTimesResponse msg = responseStub as C2SAsyncBuyTimesResponse;
            // The profile and async info are broadcast before the close request, in that order.
            Messenger.Broadcast(DgMsgID.UPDATE_PALYER_PROFILE, msg.profile);
            Messenger.Broadcast(DgMsgID.ON_ASYNC_REPORT, msg.async_info);
            Messenger.Broadcast<string>(DgMsgID.ON_REQ_UI_CLOSE, UI_Status.UGUI_Fight3v3_BugtimeDialogCtrl);
        }

        public override void Finalized()
	   {
		  base.Finalized();
	   }

    }
}
