/*
 * Sends a demon spirit decomposition request for a list of ids and handles the server's reply. On
 * an error it shows a tip dialog with the error code. On success it shows any reward dialog,
 * broadcasts the demon wait-active and spirit-refresh messages, then redraws the view. Any
 * exception raised while handling a reply is logged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using protocol;
using GameData;

namespace JalreRia
{
    public class UGUI_demonSpirit_decompositionCtrl : UGUIController {

        public override void InitCtrl () {
            base.InitCtrl ();
        }

        public override void Show (object arg = null) {
            base.Show (arg);
        }

        public override void Update () {
            base.Update ();
        }

        /// <summary>
        /// The ids are copied into a cleared request in their given order, duplicates included;
        /// with an empty list nothing is sent, so the callback never runs.
        /// </summary>
        public void ReqDecomposeDemonSpirit( List<UInt64> guids ){
            C2SDemonDecomposeRequest request = new C2SDemonDecomposeRequest (  );
            request.guid_list.Clear();
            foreach(UInt64 Iter in guids){
                request.guid_list.Add(Iter);    
            }
            if(request.guid_list.Count > 0){
                RpcNet.stubItemS.DemonDecompose(RpcNet.Instance.SetCallBack(OnC2SDemonDecomposeResponse), request);    
            }
        }

        private void OnC2SDemonDecomposeResponse ( ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub ) {
            // An error stub wins over any response, so no refresh messages go out on failure.
            if ( errorStub != null ) {
                Error error = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.DIALOG, "UGUI_Prompt_TipsCtrl", error.code);
            } else {
                // With no error and no response, the handler returns before any broadcast or
                // refresh.
                if ( responseStub == null ) {
                    return;
                }

                C2SDemonDecomposeResponse response = null;
                try {
                    response = (C2SDemonDecomposeResponse)responseStub;
                    if(response.prize_show_item != null){    
                        // If the reply has no conversion items, the dialog receives null in that
                        // slot.
                        List<ConvertItem> convert_show_items = null;
                        if(response.prize_show_item.show_convert_items != null){
                            convert_show_items = response.prize_show_item.show_convert_items;    
                        }
                        Global.Messenger.Broadcast<string, object>(DgMsgID.DIALOG, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item.prize_show_item,convert_show_items,"text_Rewards"});
                    }
                    // These broadcasts and the view refresh run whether or not a reward dialog was
                    // shown.
                    Global.Messenger.Broadcast(DgMsgID.UE_DEMON_GOTO_WAIT_ACTIVE);
                    Global.Messenger.Broadcast(DgMsgID.UE_DEMON_REFRESH_SPIRIT_DATA);
                    (viewer as UGUI_demonSpirit_decomposition).refreshView();
                } catch ( Exception e ) {
                    // Exceptions are logged but not rethrown, so the steps after the failing one
                    // are skipped.
                    LSLog.LogException( e );
                }

            }
        }

        public override void Finalized () {
            base.Finalized ();
        }
    }
}
