/*
 * Sends the battle-pass shop purchase request for the dialog and handles the server reply. ShopBuy
 * builds the request and registers OnBattlePassShopBuyResponse as the callback for the Game
 * server. On an error reply it shows a localized error tip and leaves the dialog open. On success
 * it updates the battle pass data from the returned player info, shows a reward popup if one is
 * provided, and then calls the viewer's OperationEnd to close. The lifecycle overrides only
 * delegate to the base class.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace JalreRia
{
    #region 控制器
    public class UGUI_battlePass_storeDialogCtrl : UGUIController
    {
        #region 方法
        public override void InitCtrl()
        {
            base.InitCtrl();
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
        }
        #endregion
        #region 逻辑
        /// <summary>
        /// An error is checked first and ends handling after the tip; a null response returns
        /// silently and leaves the dialog as it is.
        /// </summary>
        private void OnBattlePassShopBuyResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                //错误
                protocol.Error error = (protocol.Error)errorStub;
                string errStr = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DgMsgID_showprompttips, "UGUI_Prompt_TipsCtrl", errStr);
                return;
            }
            if (responseStub == null)
            {
                return;
            }
            //通行证商店兑换
            protocol.C2SBattlePassShopBuyResponse response = (protocol.C2SBattlePassShopBuyResponse)responseStub;
            // Battle pass data is updated before OperationEnd broadcasts its refresh message.
            battlePassData.refreshBattlePassInfo(response.player_info.id, response.player_info);
            if (response != null)
            {
                if (response.prize_show_item != null)
                {
                    List<protocol.ConvertItem> temItems = null;
                    // Convert items are optional and are passed as null in the popup arguments
                    // when absent.
                    if (response.prize_show_item.show_convert_items != null)
                    {
                        temItems = response.prize_show_item.show_convert_items;
                    }

                    Global.Messenger.Broadcast<string, object>((int)DgMsgID.DgMsgID_showprompttips, "UE_Common_ItemDialogCtrl",
                       new object[] { response.prize_show_item.prize_show_item, temItems, "text_Rewards" });
                }
            }
            //成功窗口操作
            (viewer as UGUI_battlePass_storeDialog).OperationEnd();
        }

        /// <summary>
        /// num is the quantity chosen in the dialog; index identifies the item within the season's
        /// shop.
        /// </summary>
        public void ShopBuy(int passId, int index, int num)
        {
            protocol.C2SBattlePassShopBuyRequest msg = new protocol.C2SBattlePassShopBuyRequest();
            msg.pass_id = passId;
            msg.index = index;
            msg.num = num;
            RpcNet.stubBattlePassS.BattlePassShopBuy(RpcNet.Instance.SetCallBack(OnBattlePassShopBuyResponse, ServerType.Game), msg, null);
        }


        /// <summary>
        /// Shortcut to the shared battle pass model updated by the response handler.
        /// </summary>
        private BattlePassData battlePassData
        {
            get { return GameModel.ModelLayer.Instance.battlePassData; }
        }
        #endregion
    }
    #endregion
}
