/*
 * Fetches all master items for the equipment screen: ReqC2SMasterGetAllRequest sends the request
 * to the Master server, and OnC2SMasterGetAllResponse reports errors, rebroadcasts a successful
 * reply and then shows the attached UGUI_EquipView.
 */
using System;
using Global;

namespace JalreRia
{
    public class UGUI_EquipCtrl : UGUIController
    {
        public static UGUI_EquipCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_EquipCtrl>();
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
        /// Errors are handled first: an error stub opens the tips prompt with its raw error code,
        /// and a null reply is only logged; neither case reaches the view.
        /// </summary>
        void OnC2SMasterGetAllResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error error = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", error.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SMasterGetAllResponse responseStub==null");
                return;
            }
            protocol.C2SMasterGetAllResponse response = null;
            try
            {
                response = (protocol.C2SMasterGetAllResponse)responseStub;
                // The cast and the broadcast share one try block, so a wrong reply type or a
                // throwing listener is logged and the view is not shown.
                Global.Messenger.Broadcast<protocol.C2SMasterGetAllResponse>(DgMsgID.C2SMasterGetAllResponse, response);
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
                return;
            }
            // The view is shown only when a viewer is attached and it is a UGUI_EquipView; any
            // other viewer type is ignored.
            if (viewer != null)
            {
                if (viewer is UGUI_EquipView)
                {
                    (viewer as UGUI_EquipView).Show();
                }
            }
        }

        public void ReqC2SMasterGetAllRequest()
        {
            protocol.C2SMasterGetAllRequest request = new protocol.C2SMasterGetAllRequest();
            // The reply arrives later through the registered callback, so this method returns
            // before any items are known.
            RpcNet.stubMasterS.GetAllItem(RpcNet.Instance.SetCallBack(OnC2SMasterGetAllResponse, ServerType.Master), request, null);

        }

    }
}
