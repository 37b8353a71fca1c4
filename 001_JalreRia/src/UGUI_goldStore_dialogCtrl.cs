/*
 * Sends a store purchase request and handles its reply. buyItem fills the request with store id,
 * item index and count. On error, OnResBugItem opens a tips prompt and logs the error code and
 * info. Otherwise, if the reply lists shown prizes, it opens the common item dialog with those
 * prizes, any converted items and a text key, then tells the gold store panel the operation ended.
 */
using System;
using System.Collections.Generic;


using protocol;

using Global;

using GameModel;

using GameData;//gamedata



namespace JalreRia
{
    public class UGUI_goldStore_dialogCtrl : UGUIController
    {
        #region mothed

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

        public override void Finalized()
        {
            base.Finalized();
        }

        public void buyItem(Store_Item info,int storeId,int index,long count)
        {
            C2SStoreBuyItemRequest req = new C2SStoreBuyItemRequest();
            req.store_id = storeId;
            req.item_index = index;
            // count is cast to int; in C#'s default unchecked context, a value beyond int range
            // wraps instead of throwing.
            req.count = (int)count;
            RpcNet.stubStoreS.BuyItem(RpcNet.Instance.SetCallBack(OnResBugItem), req, null);


        }
        void OnResBugItem(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error code = errorStub as Error;
                Messenger.Broadcast<string, object>(DgMsgID.ON_REQ_UI_OPEN, UI_Message.UGUI_Prompt_TipsCtrl, code.code);
                LSLog.LogError(code.code.ToString() + " OnResBugItem "   + code.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SStoreBuyItemResponse responseStub==null");
                return;
            }

            C2SStoreBuyItemResponse toCall = null;
            try
            {
                toCall = responseStub as C2SStoreBuyItemResponse;
                // The reward dialog opens only with at least one shown prize; OperationEnd is
                // still called when the list is empty.
                if (toCall != null && toCall.prize_show_item != null && toCall.prize_show_item.Count > 0)
                {

                    // This stays null when the reply has no converted items, and the dialog
                    // receives that null.
                    List<ConvertItem> convertItem = null;
                    if (toCall.prize_convert_item != null)
                    {
                        convertItem = toCall.prize_convert_item;
                    }
                    Messenger.Broadcast<string, object>(DgMsgID.ON_REQ_UI_OPEN, "UE_Common_ItemDialogCtrl", new object[] { toCall.prize_show_item, convertItem, "text_Rewards" });
                }
                (viewer as UGUI_goldStore_dialogPanel).OperationEnd();
            }
            catch (Exception ex)
            {
                // Any exception in the handling is caught and only its message is logged, so
                // OperationEnd does not run if an earlier step throws.
                LSLog.LogError(ex.Message);
            }
        }


        #endregion

    }
}
