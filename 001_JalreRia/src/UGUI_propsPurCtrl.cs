/*
 * Controls the single-item purchase panel and talks to the server through two calls. Show stores
 * the item template id from its argument. ReqC2SBuyItemInfoResponse asks for purchase info, and
 * its handler finds the entry for that id and passes the bought and limit counts to the view's
 * ShowItem. ReqC2SBuyItemRequest buys, and its handler shows the reward tips and then calls
 * ShowItemAddNum. Both handlers report server errors as a tip and update the view only while it is
 * shown, so Show must store the id before the replies arrive.
 */
using UnityEngine;
using GameData;
using Global;
using System;
using System.Collections.Generic;
using Tableload;
using protocol;
using GameModel;
using JalreRia;

namespace JalreRia
{
    public class UGUI_propsPurCtrl : UGUIController
    {
        public static UGUI_propsPurCtrl Instance
        {
            get
            {
                // Looked up through the UI manager on each access rather than cached.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_propsPurCtrl>();
            }
        }

        /// <summary>
        /// Template id of the item on sale, compared against template_id in both replies.
        /// </summary>
        private int m_item;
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
            if (arg == null)
                return;
            // The argument must be a boxed int, or the unboxing cast throws; a null argument keeps
            // the previous id.
            m_item = (int)arg;
        }

        public override void Hide()
        {
            base.Hide();
        }

        #region 接口
        void OnC2SBuyItemInfoResponse(
            ProtoBuf.IExtensible requestStub,
            ProtoBuf.IExtensible responseStub,
            ProtoBuf.IExtensible errorStub)
        {

            if (errorStub != null)
            {
                // The error code is broadcast as the tip, and nothing else is updated.
                protocol.Error err = (protocol.Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.SHOW_TIPS, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuyItemInfoResponse responseStub==null");
                return;
            }

            protocol.C2SBuyItemInfoResponse response = null;
            try
            {
                //反序列化
                response = (protocol.C2SBuyItemInfoResponse)responseStub;
            }
            catch (Exception ex)
            {
                // A reply of the wrong type is logged and dropped.
                LSLog.LogException(ex);
                return;
            }

            // A reply that arrives after the panel is closed is ignored.
            if (viewer != null && viewer.IsShow)
            {
                // These stay zero when no entry matches, e.g. an empty list gives ShowItem(0, 0),
                // which greys the buy button.
                int count = 0;
                int maxCount = 0;
                if (response.buy_item_info != null && response.buy_item_info.buy_item_list != null)
                {
                    for (int i = 0; i < response.buy_item_info.buy_item_list.Count; i++)
                    {
                        var dataItem = response.buy_item_info.buy_item_list[i];
                        // The loop does not break, so if the id appears twice the last entry wins.
                        if (dataItem.template_id == m_item)
                        {
                            count = dataItem.count;
                            maxCount = dataItem.max_count;
                        }
                    }
                }

                ((UGUI_propsPurView)viewer).ShowItem(count, maxCount);
            }
        }


        public void ReqC2SBuyItemInfoResponse()
        {
            // No fields are set on the request; the item is picked out of the reply by m_item.
            protocol.C2SBuyItemInfoRequest req = new protocol.C2SBuyItemInfoRequest();
            ((protocol.C2SItemService)RpcNet.stubItemS).BuyItemInfo(RpcNet.Instance.SetCallBack(OnC2SBuyItemInfoResponse, default(ServerType)), req, null);
        }

        void OnC2SBuyItemResponse(
            ProtoBuf.IExtensible requestStub,
            ProtoBuf.IExtensible responseStub,
            ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error err = (protocol.Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.SHOW_TIPS, "UGUI_Prompt_TipsCtrl", err.code);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SBuyItemResponse responseStub==null");
                return;
            }

            protocol.C2SBuyItemResponse response = null;
            try
            {
                //反序列化
                response = (protocol.C2SBuyItemResponse)responseStub;

                // Rewards go to UITaskDoneTipCtrl as a two-element array of the shown items and
                // the converted items, where the converted items may be null.
                if (response.prize_show_items != null)
                {
                    List<ConvertItem> convertItems = null;
                    if (response.prize_convert_item != null)
                        convertItems = response.prize_convert_item;

                    Messenger.Broadcast<string, object>(DgMsgID.SHOW_TIPS, "UITaskDoneTipCtrl",
                       new object[] { response.prize_show_items, convertItems });
                }

            }
            catch (Exception ex)
            {
                // A failed cast is logged and the view is left unchanged, but any reward tip
                // already broadcast stays.
                LSLog.LogException(ex);
                return;
            }

            if (viewer != null && viewer.IsShow)
            {

                // The same lookup as the info reply; ShowItemAddNum receives these values, but it
                // counts purchases with its own counter.
                int count = 0;
                int maxCount = 0;
                if (response.buy_item_info != null && response.buy_item_info.buy_item_list != null)
                {
                    for (int i = 0; i < response.buy_item_info.buy_item_list.Count; i++)
                    {
                        var dataItem = response.buy_item_info.buy_item_list[i];
                        if (dataItem.template_id == m_item)
                        {
                            count = dataItem.count;
                            maxCount = dataItem.max_count;
                        }
                    }
                }

                ((UGUI_propsPurView)viewer).ShowItemAddNum(count, maxCount);

            }
        }


        public void ReqC2SBuyItemRequest(int itemid, int cout)
        {
            protocol.C2SBuyItemRequest req = new protocol.C2SBuyItemRequest();
            // Template id and quantity; the view always sends 1.
            req.template_id = itemid;
            req.count = cout;
            ((protocol.C2SItemService)RpcNet.stubItemS).BuyItem(RpcNet.Instance.SetCallBack(OnC2SBuyItemResponse, default(ServerType)), req, null);
        }
        #endregion
    }
}
