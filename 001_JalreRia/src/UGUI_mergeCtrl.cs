/*
 * Controller for the stone merge panel. ReqC2SItemCombieRequest sends a combine RPC, and
 * OnC2SItemCombieResponse handles the reply. An error stub is shown as a prompt tip, a missing
 * response or a failed cast is logged, and success hides the panel and then broadcasts
 * eItemCombieSucc.
 */
using UnityEngine;

namespace JalreRia
{
    public partial class UGUI_mergeCtrl : UGUIController
    {
        public static UGUI_mergeCtrl Instance
        {
            get
            {
                // Resolved from the UI layer on every access, with no cached reference.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_mergeCtrl>();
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

        private void OnC2SItemCombieResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // An error stub takes priority, and its code string is broadcast as the tip text.
            if (null != errorStub)
            {
                protocol.Error errorPacket = (protocol.Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.ePromptTips, UGUI_Prompt_TipsCtrl.ModelName, errorPacket.code);
                return;
            }
            if (null == responseStub)
            {
                LSLog.LogError("C2SMasterInlayStoneResponse responseStub==null");
                return;
            }
            try
            {
                // The cast only confirms the response type; none of the packet's fields are read.
                protocol.C2SItemCombieResponse packet = (protocol.C2SItemCombieResponse)responseStub;

            }
            catch (System.Exception ex)
            {
                LSLog.LogException(ex);
                return;
            }
            // Reached only after a successful cast. The panel hides before the success message is
            // broadcast.
            Hide();
            Global.Messenger.Broadcast(DgMsgID.eItemCombieSucc);
        }

        public void ReqC2SItemCombieRequest(int stoneid)
        {
            protocol.C2SItemCombieRequest kPacket = new protocol.C2SItemCombieRequest();
            // The merge view passes the current item's item_id here as template_id.
            kPacket.template_id = stoneid;
            RpcNet.stubItemS.CombieItem(RpcNet.Instance.SetCallBack(OnC2SItemCombieResponse),
                kPacket, null);
        }
    }
}
