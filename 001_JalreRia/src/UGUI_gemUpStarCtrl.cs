/*
 * Drives the halidom star-up panel and its server request. ReqC2SMasterInlayStoneRequest sends a
 * HalidomStarUp request for one halidom template id. OnC2SMasterHalidomStarUpResponse either shows
 * a translated error prompt, or stores the returned profile and halidom info and then broadcasts
 * GEM_ATTR_UPDATE. After a success it redraws the view by calling its Show, but only while the
 * view is visible. The lifecycle overrides only forward to the base class.
 */
namespace JalreRia
{
    using GameData;
    using GameModel;
    using LitJson;
    using System;

    public class UGUI_gemUpStarCtrl : UGUIController
    {
        public static UGUI_gemUpStarCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_gemUpStarCtrl>();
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

        /// <summary>
        /// RPC callback for the star-up request. Any error stub short-circuits the response path.
        /// </summary>
        private void OnC2SMasterHalidomStarUpResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                // The error code is turned into display text by the prompt controller before it is
                // broadcast.
                string info = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.SHOW_HINT, "UGUI_Prompt_TipsCtrl", info);
            }
            else
            {
                if (responseStub == null)
                {
                    // A success with no response body is logged and otherwise ignored.
                    LSLog.LogError("C2SMasterInlayStoneResponse responseStub==null");
                    return;
                }
                protocol.C2SMasterHalidomStarUpResponse response = null;
                try
                {
                    response = (protocol.C2SMasterHalidomStarUpResponse)responseStub;
                    // The profile broadcast and the stored halidom info come before
                    // GEM_ATTR_UPDATE, so listeners of that message read the updated data.
                    Global.Messenger.Broadcast<protocol.PlayerProfile>(DgMsgID.SET_PLAYER_PROFILE, response.profile);
                    ModelLayer.Instance.playerModel.m_MasterModel.SetHalidominfo(response.halidom);
                    
                }
                catch (Exception ex)
                {
                    // If anything here throws, the exception is logged and neither the attribute
                    // broadcast nor the view refresh happens.
                    LSLog.LogException(ex);
                    return;
                }
                Global.Messenger.Broadcast(DgMsgID.GEM_ATTR_UPDATE);
                // The view's Show re-reads the halidom from the master model, which was just
                // updated above.
                if (viewer != null && viewer.IsShow)
                {
                    (viewer as UGUI_gemUpStarView).Show();
                }
            }
        }

        /// <summary>
        /// The argument is sent as the request's template_id.
        /// </summary>
        public void ReqC2SMasterInlayStoneRequest(int haliddomid)
        {
            protocol.C2SMasterHalidomStarUpRequest req = new protocol.C2SMasterHalidomStarUpRequest();
            req.template_id = haliddomid;
            protocol.C2SMasterService.Stub stub = RpcNet.stubMasterS;
            // Binds the response handler for the GameServer connection before the call is made.
            protocol.IRpcController rpc = RpcNet.Instance.SetCallBack(OnC2SMasterHalidomStarUpResponse, ServerType.GameServer);
            stub.HalidomStarUp(rpc, req, null);
        }
    }
}
