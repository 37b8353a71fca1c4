/*
 * Runs the bag screen's controller: it sends use, sell and one-key stone-combine requests and
 * handles their replies. Use and sell replies show a reward dialog when items were granted and
 * then refresh the panel directly. The combine reply broadcasts EGGUI_BAG_UPDAYE instead, and this
 * controller's own listener for that message routes it back to RefreshView. That listener is added
 * in InitCtrl and removed in Finalized. Refreshing means calling OperationEnd on the bag panel,
 * and only while it is shown.
 */
using GameData;
using GameModel;
using protocol;
using System;
using UnityEngine;
using net.Controller;
using System.Collections.Generic;
using ProtoBuf;

namespace JalreRia
{
    public class UGUI_Bag_MainCtrl : UGUIController
    {

        public override void InitCtrl()
        {
            base.InitCtrl();
            Global.Messenger.AddListener((int)DgMsgID.EGGUI_BAG_UPDAYE, RefreshView);
        }

        public override void Show(object arg = null)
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
            Global.Messenger.RemoveListener((int)DgMsgID.EGGUI_BAG_UPDAYE, RefreshView);
        }

        public void RefreshView()
        {
            // Refreshes only while the panel is shown. The viewer is expected to be a
            // UGUI_Bag_MainPanel, because the as cast gives null otherwise.
            if (this.viewer != null && this.viewer.IsShow)
            {
                (this.viewer as UGUI_Bag_MainPanel).OperationEnd();
            }
        }

        /// <summary>
        /// 使用物品消息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="count"></param>
        public void useItem(Item info, int count)
        {
            // A nonzero guid fills both ID fields. Otherwise item_id is used for both. For
            // example, guid 0 and item_id 1001 give item_guid 1001 and guid 1001, with template_id
            // also 1001.
            var rpc = new C2SItemUseRequest();
            if (info.guid != 0)
                rpc.item_guid = (long)info.guid;
            else
                rpc.item_guid = info.item_id;

            if (info.guid != 0)
                rpc.guid = info.guid;
            else
                rpc.guid = (ulong)info.item_id;
            // template_id is always the item's template ID, whatever identifies the stack.
            rpc.template_id = info.item_id;
            rpc.count = count;
            RpcNet.stubItemS.UseItem(RpcNet.Instance.SetCallBack(OnResUseItem), rpc, null);
        }

        void OnResUseItem(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW, "UGUI_Prompt_TipsCtrl", resInfo.code);
                LSLog.LogError(resInfo.code + " OnResUseItem " + resInfo.info);
                return;
            }

            //show reward
            if (responseStub == null)
            {
                LSLog.LogError("C2SItemUseResponse responseStub==null");
                return;
            }

            C2SItemUseResponse ret = null;

            try
            {
                ret = (C2SItemUseResponse)responseStub;
                // The reward dialog appears only for a non-empty prize_show_item list. The convert
                // list may be null and is passed on as is.
                if (ret != null && ret.prize_show_item != null && ret.prize_show_item.Count > 0)
                {
                    List<ConvertItem> convertItems = null;
                    if (ret.prize_convert_item != null)
                    {
                        convertItems = ret.prize_convert_item;
                    }
                    Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW, "UE_Common_ItemDialogCtrl",
                            new object[] { ret.prize_show_item, convertItems, "text_Rewards" });
                }
                // The panel refreshes whether or not any reward was shown, but only when the cast
                // succeeded.
                RefreshView();
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 出售道具
        /// </summary>
        /// <param name="info"></param>
        /// <param name="count"></param>
        public void saleItem(Item info, int count)
        {
            var rpc = new C2SItemSellRequest();
            // Selling sets only item_guid, using the same fallback from guid to item_id as
            // useItem. The unsigned guid field is not set.
            if (info.guid != 0)
                rpc.item_guid = (long)info.guid;
            else
                rpc.item_guid = (long)info.item_id;
            rpc.template_id = info.item_id;
            rpc.count = count;
            RpcNet.stubItemS.SellItem(RpcNet.Instance.SetCallBack(OnResSellItem), rpc, null);
        }

        void OnResSellItem(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW, "UGUI_Prompt_TipsCtrl", resInfo.code);
                LSLog.LogError(resInfo.code + " OnResSellItem " + resInfo.info);
                return;
            }

            //show reward
            if (responseStub == null)
            {
                LSLog.LogError("C2SItemSellResponse responseStub==null");
                return;
            }

            C2SItemSellResponse ret = null;

            try
            {
                ret = (C2SItemSellResponse)responseStub;
                if (ret != null && ret.prize_show_item != null && ret.prize_show_item.Count > 0)
                {
                    //Task任务提示
                    List<ConvertItem> convertItems = null;
                    if (ret.prize_convert_item != null)
                    {
                        convertItems = ret.prize_convert_item;
                    }
                    // Sale rewards go to the task-done tip with a two-element argument array, not
                    // the item dialog used for item use.
                    Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW, "UITaskDoneTipCtrl", new object[] { ret.prize_show_item, convertItems });
                }
                RefreshView();
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }

        void OnC2SOnekeyConmbineStoneResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error resInfo = (Error)errorStub;
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.UI_SHOW, "UGUI_Prompt_TipsCtrl", resInfo.code);
                LSLog.LogError(resInfo.code + " C2SOnekeyConmbineStoneResponse " + resInfo.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SOnekeyConmbineStoneResponse responseStub==null");
                return;
            }

            C2SOnekeyConmbineStoneResponse ret = null;

            try
            {
                ret = (C2SOnekeyConmbineStoneResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                // If the cast fails, this returns before the bag update is broadcast, so nothing
                // refreshes.
                return;
            }

            // Sends the bag update message instead of calling RefreshView, so every listener on
            // that message hears it, including this controller's own RefreshView.
            Global.Messenger.Broadcast((int)DgMsgID.EGGUI_BAG_UPDAYE);
        }

        public void ReqC2SOnekeyCombineStoneRequest()
        {
            // An empty request; the reply carries no data that this controller reads.
            var reqMsg = new C2SOnekeyCombineStoneRequest();
            RpcNet.stubItemS.OnekeyCombineStone(RpcNet.Instance.SetCallBack(OnC2SOnekeyConmbineStoneResponse), reqMsg, null);
        }
    }
}
