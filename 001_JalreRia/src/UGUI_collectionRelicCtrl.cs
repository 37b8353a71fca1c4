/*
 * Controller for the relic activation screen. ReqC2SCollectionActivateRelicRequest sends the relic
 * id through the collection RPC stub. The callback either shows an error tip, or stores the
 * returned relic in the collection model and redraws the view if it is visible. The lifecycle
 * overrides only call the base controller.
 */
using GameData;
using ProtoBuf;
using protocol;
using System;

namespace JalreRia
{
    public class UGUI_collectionRelicCtrl : UGUIController
    {
        public static UGUI_collectionRelicCtrl Instance
        {
            get { return UIManager.Instance().GetLayer().GetUICtrl<UGUI_collectionRelicCtrl>(); }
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

        void OnC2SCollectionActivateTiesResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                var error = errorStub as Error;  //  这里进行异常处理
                // The error code itself is passed as the tips argument.
                Global.Messenger.Broadcast<string, object>(DgMsgID.MsgIDSwitchSecondSpUI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SCollectionLevelUpResponse responseStub == null");
                return;
            }
            C2SCollectionActivateRelicResponse response = null;
            try
            {
                response = (C2SCollectionActivateRelicResponse)responseStub;
                
                C2SCollectionActivateRelicRequest request = (C2SCollectionActivateRelicRequest)requestStub;
                // Saving the relic before the redraw lets the view's owned checks, which query the
                // collection model, see it as activated.
                GameModel.ModelLayer.Instance.collectionModel.SetCollectionRelicInfo(response.relic);
            }
            catch (System.Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // The view's Show selects the first relic again and redraws the list, the icons and
            // the right panel.
            if (viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_collectionRelicView).Show();
            }
        }

        public void ReqC2SCollectionActivateRelicRequest(int relicid)
        {
            C2SCollectionActivateRelicRequest request =
                new C2SCollectionActivateRelicRequest();
            // The id comes from the relic table entry currently selected in the view.
            request.relic_id = relicid;
            RpcNet.stubCollectionS.ActivateRelic(RpcNet.Instance.SetCallBack(OnC2SCollectionActivateTiesResponse), request);
        }
    }
}
