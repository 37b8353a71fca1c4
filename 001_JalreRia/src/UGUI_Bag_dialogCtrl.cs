/*
 * Handles the bag dialog's server calls: showing it fetches player-versus-player data once, and
 * the use and sell methods send item requests whose replies are handled by matching callbacks.
 * Each callback follows the same order. An error reply broadcasts its code to the tips prompt and
 * stops. A missing reply is only logged. A good reply is cast, its rewards are broadcast to a
 * dialog, and only then is the panel told the operation ended. The panel is therefore never told
 * on the error, missing-reply or exception paths.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using Spine.Unity;
using DG.Tweening;
using Global;
using GameModel;
using ProtoBuf;
using protocol;
using GameData;

namespace JalreRia
{
    [tablemgr.TableAttr(table.TableID.TABLE_ITEM)]
    [tablemgr.TableAttr(table.TableID.TABLE_ABILITY)]
    public partial class UGUI_Bag_dialogCtrl : UGUIController
    {

        #region Initialize
        public override void InitCtrl()
        {
            base.InitCtrl();

        }

        /// <summary>
        /// Callback for the request sent from Show; the order of the checks matters because
        /// errorStub and responseStub are read only on their own paths.
        /// </summary>
        void OnResPKAllInfo(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.UI_SEND, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + "OnResPKAllInfo" + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SPKAllInfoResponse responseStub==null");
                return;
            }
            C2SPKAllInfoResponse response = null;

            try
            {
                response = (C2SPKAllInfoResponse)responseStub;

                // Listeners get the whole PK info block first, then the model stores the 1v1 and
                // 2v2 free-fight parts; an exception in either is caught and logged, so the model
                // may be left unset.
                Messenger.Broadcast<protocol.PKInfo>(DgMsgID.MSG_PK_INFO_RESPONSE, response.pkinfo);


                ModelLayer.Instance.pkModuleModel.Set1v1And2v2Info(response.free_fight_1v1_info, response.free_fight_2v2_info);
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }
        #endregion


        #region Operation

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Skips the request once the model reports server data is loaded, so repeated Show
            // calls reach the server only until then.
            if (ModelLayer.Instance.pkModuleModel.IsInitSetverData()) { return; }
            C2SPKAllInfoRequest request = new C2SPKAllInfoRequest
            {

            };
            RpcNet.stubDynamicS.PKAllInfo(RpcNet.Instance.SetCallBack(OnResPKAllInfo), request);
        }
        public override void Update()
        {
            base.Update();
        }
        public override void Finalized()
        {
            base.Finalized();
        }
        #endregion

        /// <summary>
        /// Builds a use request from an item that may or may not have a server guid and sends it;
        /// OnResUseItem handles the reply.
        /// </summary>
        public void useItem(Item info, long count)
        {
            C2SItemUseRequest request = new C2SItemUseRequest();
            // Items with guid 0 fall back to their template id: guid 0 with item_id 1001 sends
            // item_guid 1001 and guid 1001, while guid 77 sends 77 in both fields.
            if (info.guid != 0)
                request.item_guid = (long)info.guid;
            else
                request.item_guid = info.item_id;

            if (info.guid != 0)
                request.guid = info.guid;
            else
                request.guid = (ulong)info.item_id;

            request.template_id = info.item_id;
            // The long count is narrowed to int for the request field.
            request.count = (int)count;

            RpcNet.stubItemS.UseItem(RpcNet.Instance.SetCallBack(OnResUseItem), request);
        }
        void OnResUseItem(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.UI_SEND, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResUseItem " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SItemUseResponse responseStub==null");
                return;
            }
            C2SItemUseResponse response = null;

            try
            {
                response = (C2SItemUseResponse)responseStub;

                // The reward dialog opens only when at least one item is shown; the convert list
                // is passed as null when the reply has none, with the "text_Rewards" key as the
                // third argument.
                if (response != null && response.prize_show_item != null && response.prize_show_item.Count > 0)
                {
                    List<ConvertItem> tmplist = null;
                    if (response.prize_convert_item != null)
                    {
                        tmplist = response.prize_convert_item;
                    }
                    Messenger.Broadcast<string, object>(DgMsgID.UI_SEND, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item, tmplist, "text_Rewards" });
                }
                (viewer as UGUI_Bag_dialogPanel).OperationEnd();
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }


        /// <summary>
        /// Same guid-or-template rule as useItem for item_guid, but the sell request has no
        /// separate guid field to fill.
        /// </summary>
        public void SaleItem(Item info, long count)
        {
            C2SItemSellRequest request = new C2SItemSellRequest();

            if (info.guid != 0)
                request.item_guid = (long)info.guid;
            else
                request.item_guid = info.item_id;


            request.template_id = info.item_id;
            request.count = (int)count;

            RpcNet.stubItemS.SellItem(RpcNet.Instance.SetCallBack(OnResSellItem), request);
        }
        void OnResSellItem(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error error = (Error)errorStub;
                Messenger.Broadcast<string, object>(DgMsgID.UI_SEND, "UGUI_Prompt_TipsCtrl", error.code);
                LSLog.LogError(error.code + " OnResSellItem " + error.info);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SItemSellResponse responseStub==null");
                return;
            }
            C2SItemSellResponse response = null;

            try
            {
                response = (C2SItemSellResponse)responseStub;
                if (response != null && response.prize_show_item != null && response.prize_show_item.Count > 0)
                {
                    List<ConvertItem> tmplist = null;
                    if (response.prize_convert_item != null)
                    {
                        tmplist = response.prize_convert_item;
                    }

                    // Sell rewards go to the task-done tip instead of the item dialog, and no
                    // title key is passed.
                    Messenger.Broadcast<string, object>(DgMsgID.UI_SEND, "UITaskDoneTipCtrl", new object[] { response.prize_show_item, tmplist });
                }

                (viewer as UGUI_Bag_dialogPanel).OperationEnd();
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
            }
        }

    }

    /// <summary>
    /// Pairs an item id with an integer price.
    /// </summary>
    public class itemPrice
    {
        public long itemId;
        public int price;
    }

}
