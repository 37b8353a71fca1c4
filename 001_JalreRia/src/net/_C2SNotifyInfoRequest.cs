using System.Collections.Generic;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// Asks the server for the notices it keeps for the player (sent when the main screen opens);
    /// each notice that comes goes to the banner as a pushed notice.
    /// </summary>
    public partial class _C2SNotifyInfoRequest
    {
        public void Send()
        {
            RpcNet.stubPlayerS.NotifyInfo(RpcNet.Instance.SetCallBack(OnResponse), new C2SNotifyInfoRequest());
        }

        private void OnResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                LSLog.LogError(error.code + " C2SNotifyInfoResponse " + error.info);
                return;
            }
            C2SNotifyInfoResponse response = responseStub as C2SNotifyInfoResponse;
            if (response == null)
                return;
            // the banner takes pushed notices once it is up (it stays up, kept by HideAllPanel)
            if (response.notices.Count > 0)
                Messenger.Broadcast<string>(DgMsgID.UI_OPEN, "UE_ugui_main_MoveTipCtrl");
            foreach (string notice in response.notices)
                Messenger.Broadcast<string, bool, bool>(DgMsgID.NotifyPres_PushNotice, notice, false, false);
        }
    }
}
