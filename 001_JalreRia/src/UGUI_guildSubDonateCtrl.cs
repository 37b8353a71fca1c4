/*
 * Sends guild donation requests and handles the replies. A reply updates the rest of the game,
 * shows any reward items, and redraws the open donation view. The request and reply bracket a
 * connect count: it is added before the call and subtracted first thing in the reply.
 */
using System;
using UnityEngine;


namespace JalreRia
{
    public class UGUI_guildSubDonateCtrl : UGUIController
    {
        public static UGUI_guildSubDonateCtrl Instance
        {
            get
            {
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_guildSubDonateCtrl>();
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

        public void ReqC2SGuildDonateRequest(int _type)
        {
            AddConnectCount();
            protocol.C2SGuildDonateRequest rpc = new protocol.C2SGuildDonateRequest();
            // The type is the donation option's nType that UGUI_guildSubDonateItem passes in.
            rpc.type = _type;
            RpcNet.stubGuild.Donate(RpcNet.Instance.SetCallBack(OnC2SGuildDonateResponse, ServerType.Game), rpc);
        }

        void OnC2SGuildDonateResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            SubtractConnectCount();
            if (errorStub != null)
            {
                var error = (protocol.Error)errorStub;
                // A server error is shown as a tip carrying error.code, and nothing else in the
                // reply runs.
                Global.Messenger.Broadcast<string, object>(DgMsgID.ADD_TIPS, "UGUI_Prompt_TipsCtrl",error.code);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildDonateResponse == null");
                return;
            }
            protocol.C2SGuildDonateResponse rpc = null;
            try
            {
                rpc = (protocol.C2SGuildDonateResponse)responseStub;
                // Broadcasts the whole reply for GUILD_DRINK_REFRESH listeners, then the player's
                // updated profile.
                Global.Messenger.Broadcast(DgMsgID.GUILD_DRINK_REFRESH, rpc);
                Global.Messenger.Broadcast(DgMsgID.PLAER_INFO, rpc.profile);
                // The reward dialog opens only when there is at least one prize item; the convert
                // list is passed as null when the reply has none.
                if (rpc.prize_show_item.prize_show_item != null && rpc.prize_show_item.prize_show_item.Count > 0)
                {
                    System.Collections.Generic.List<protocol.ConvertItem> convertlist = null;
                    if (rpc.prize_show_item.show_convert_items != null)
                        convertlist = rpc.prize_show_item.show_convert_items;
                    Global.Messenger.Broadcast<string, object>(DgMsgID.ADD_TIPS, "UE_Common_ItemDialogCtrl", new object[] { rpc.prize_show_item.prize_show_item, convertlist, "text_Rewards" });
                }
                    
            }
            catch (System.Exception e)
            {

                LSLog.LogError(e.Message);
                return;
            }
            // Calling Show again redraws the items, so the consume counts and colours reflect the
            // bag after donating.
            if (viewer != null && viewer.IsShow == true)
            {                
                (viewer as UGUI_guildSubDonateView).Show();
            }
        }
    }

}
