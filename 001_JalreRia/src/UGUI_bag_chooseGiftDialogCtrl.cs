/*
 * Sends a request to use an item together with per-index selection counts, then handles the reply.
 * On an error, the code is shown in a prompt dialog and logged. On a usable reply, any prize items
 * are shown in an item dialog, after which the bag is told to refresh and this dialog closes
 * itself. InitCtrl, Show, Update and Finalized only defer to the base controller.
 */
using ProtoBuf;using protocol;using System.Collections.Generic;using System;using System.Text;using System.Linq;

namespace JalreRia
{
    /// <summary>
    /// 选择礼物框
    /// </summary>
    public partial class UGUI_bag_chooseGiftDialogCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            base.InitCtrl();
        }

        /// <summary>
        /// 显示界面
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        /// <summary>
        /// 使用道具
        /// </summary>
        /// <param name="info"></param>
        /// <param name="count"></param>
        /// <param name="dic"></param>
        public void useItem(Item info, int count, Dictionary<int, int> dic)
        {
            // The item_guid and guid fields come from the same rule. A non-zero guid is sent as is,
            // and a zero guid is replaced by item_id.
            C2SItemUseRequest req = new C2SItemUseRequest();
            if (info.guid!=0 )
            {
              req.item_guid = (long)info.guid;
            }
            else
            {
                req.item_guid = (long)info.item_id;
            }
            
            // Example: guid 0 with item_id 1005 gives 1005 for both item_guid and guid;
            // template_id is item_id in every case.
            if (info.guid != 0)
            {
                req.guid = info.guid;
            }
            else
            {
                req.guid = (ulong)info.item_id;
            }
            req.template_id = info.item_id;
            req.count = count;
            req.lottery_select_info = new LotterySelectInfo();
            // Each non-zero entry becomes one selection, with the key as index and the value as
            // count; {0:2, 1:0, 3:1} sends two selections. An empty dictionary still sends an
            // empty lottery_select_info, and a null one throws here.
            foreach (var item in dic)
            {
                if (item.Value!=0)
                {
                    LotterySelectInfo.Item ss = new LotterySelectInfo.Item();
                    ss.count = item.Value;
                    ss.index = item.Key;
                    req.lottery_select_info.select_info.Add(ss);
                }
                
            }

            // OnResUseItem is registered through SetCallBack to receive the reply to this request.
            RpcNet.stubItemS.UseItem(RpcNet.Instance.SetCallBack(this.OnResUseItem), req, null);
        }

        /// <summary>
        /// 使用道具响应
        /// </summary>
        private void OnResUseItem(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            // Errors are checked first; the early return skips the refresh and close, so the
            // dialog stays open.
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>(DgMsgID.eOpenDialog, "UGUI_Prompt_TipsCtrl", err.code);
                LSLog.LogError(err.code + " OnResUseItem " + err.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SItemUseResponse responseStub==null");
                return;
            }

            C2SItemUseResponse rep = null;

            try
            {
                // A reply of another type throws InvalidCastException, which is caught below, so
                // the refresh and close are skipped.
                rep = (C2SItemUseResponse)responseStub;

                if (rep != null && rep.prize_show_item != null && rep.prize_show_item.Count > 0)
                {                    
                    List<ConvertItem> convert_list = null;
                    if (rep.prize_convert_item != null)
                    {
                        convert_list = rep.prize_convert_item;
                    }
                    // The payload order is prize items, then the convert list (null when absent),
                    // then the "text_Rewards" key.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.eOpenDialog, "UE_Common_ItemDialogCtrl", new object[] { rep.prize_show_item, convert_list, "text_Rewards"});
                }               
                // The refresh and close happen even when there are no prize items to show.
                Global.Messenger.Broadcast(DgMsgID.eRefreshBagItem);
                Global.Messenger.Broadcast<string>(DgMsgID.eCloseDialog, "UGUI_bag_chooseGiftDialogCtrl");
            }
            catch (Exception e)
            {
                LSLog.LogError(e.Message);
            }

           
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Finalized()
        {
            base.Finalized();
        }
    }
}
