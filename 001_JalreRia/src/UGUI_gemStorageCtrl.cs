/*
 * Drives the gem storage panel and its one-key combine request. InitCtrl subscribes to
 * GEM_UPDATE_STORAGE and Finalized removes the same handler. Either that event or a successful
 * combine response redraws the view by calling its Show again, but only while the view exists and
 * is visible. ReqC2SOnekeyCombineStoneRequest sends the request to the game server, and
 * OnC2SOnekeyConmbineStoneResponse handles the reply: it reports errors as a prompt, sends any
 * prize items to a hint panel, and then refreshes the view.
 */
namespace JalreRia
{
    using GameData;
    using GameModel;
    using LitJson;
    using System;
    using System.Collections.Generic;

    public class UGUI_gemStorageCtrl : UGUIController
    {
        /// <summary>
        /// Looked up through UIManager on every access, so it returns whatever controller the
        /// current layer holds at that moment.
        /// </summary>
        public static UGUI_gemStorageCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_gemStorageCtrl>();
            }
        }

        public override void InitCtrl()
        {
            // The listener is added before the base init runs. Finalized removes the same method
            // group, so the handler stops firing once the controller is finalized.
            Global.Messenger.AddListener(DgMsgID.GEM_UPDATE_STORAGE, OnUpdateStorgeEvent);
            base.InitCtrl();
        }

        public override void Finalized()
        {
            base.Finalized();
            Global.Messenger.RemoveListener(DgMsgID.GEM_UPDATE_STORAGE, OnUpdateStorgeEvent);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        private void OnUpdateStorgeEvent()
        {
            // The view's Show re-reads the gem bag, so calling it here redraws the whole list. A
            // hidden or not-yet-created view is skipped.
            if(viewer != null && viewer.IsShow)
            {
                (viewer as UGUI_gemStorageView).Show();
            }
        }

        /// <summary>
        /// RPC callback for the combine request. A non-null errorStub takes priority over any
        /// response. The raw error code is passed to the prompt panel and also logged with its info
        /// text.
        /// </summary>
        private void OnC2SOnekeyConmbineStoneResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_HINT, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code.ToString() + " C2SOnekeyConmbineStoneResponse " + error.info);
            }
            else
            {
                // A successful call with no response is only logged, and the view is not
                // refreshed.
                if (responseStub == null)
                {
                    LSLog.LogError("C2SOnekeyConmbineStoneResponse responseStub==null");
                    return;
                }
                protocol.C2SOnekeyConmbineStoneResponse response = null;
                try
                {
                    response = (protocol.C2SOnekeyConmbineStoneResponse)responseStub;
                    if(response.prize_show_items != null)
                    {
                        // The hint panel receives a two-element array whose second element is
                        // always null here.
                        List<protocol.ConvertItem> convertItems = null;
                        Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_HINT, "UITaskDoneTipCtrl", new object[] { response.prize_show_items, convertItems });
                    }
                }
                catch (Exception ex)
                {
                    // If the cast or the hint broadcast throws, the method logs and returns before
                    // the refresh below.
                    LSLog.LogError(ex.Message);
                    return;
                }
                // The refresh runs after the prize hint so the list shows the bag as it is after
                // the combine.
                if (viewer != null && viewer.IsShow)
                {
                    (viewer as UGUI_gemStorageView).Show();
                }
            }
        }

        public void ReqC2SOnekeyCombineStoneRequest()
        {
            protocol.C2SOnekeyCombineStoneRequest req = new protocol.C2SOnekeyCombineStoneRequest();
            // No request fields are set. SetCallBack binds the response handler for the GameServer
            // connection.
            RpcNet.stubItemS.OnekeyCombineStone(RpcNet.Instance.SetCallBack(OnC2SOnekeyConmbineStoneResponse, ServerType.GameServer), req, null);
        }
    }
}
