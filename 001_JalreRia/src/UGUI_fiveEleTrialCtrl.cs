/*
 * Controls the element trial screen, and its Instance is looked up from the UI layer on every
 * access. ReqC2SFiveTrialInfoRequest sends the trial-info request and registers
 * OnC2SFiveTrialInfoResponse as the callback. The response updates the trial model and, only while
 * the view is shown, makes the view redraw its element tiles.
 */
using protocol;
using UnityEngine;
using ProtoBuf;
using Global;
using GameData;
using GameModel;
namespace JalreRia
{
    /// <summary>
    /// 五行历练
    /// </summary>
    public class UGUI_fiveEleTrialCtrl : UGUIController
    {
        public static UGUI_fiveEleTrialCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_fiveEleTrialCtrl>();
            }
        }
        public override void InitCtrl()
        {
            base.InitCtrl();
        }
        public override void Finalized()
        {
            base.Finalized();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }
        public override void Hide()
        {
            base.Hide();
        }

        void OnC2SFiveTrialInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Runs before any other check, so the pending-connection count drops on error, empty
            // and success paths alike.
            SubtractConnectCount();
            if(errorStub != null)
            {
                Error _err = (Error)errorStub;
                // The server's error code goes to the tips controller, and the model is left
                // unchanged.
                Global.Messenger.Broadcast<string, object>(DgMsgID.UIBROAD, "UGUI_Prompt_TipsCtrl", _err.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SFiveTrialInfoResponse: responseStub == null");
                return;
            }
            C2SFiveTrialInfoResponse _response = (C2SFiveTrialInfoResponse)responseStub;
            // The model is updated even while the view is hidden, and only the redraw depends on
            // visibility.
            ModelLayer.Instance.fiveTrialModel.UpdateTrialData(_response);
            if (viewer != null && viewer.IsShow)
            {
                ((UGUI_fiveEleTrialView)viewer).ShowEles();
            }
        }
        public void ReqC2SFiveTrialInfoRequest()
        {
            C2SFiveTrialInfoRequest _data = new C2SFiveTrialInfoRequest();
            RpcNet.stubChallenge.FiveTrialInfo(RpcNet.Instance.SetCallBack(OnC2SFiveTrialInfoResponse),_data,null);
        }
    }
}
