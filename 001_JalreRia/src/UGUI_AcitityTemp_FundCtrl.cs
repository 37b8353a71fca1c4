/*
 * Drives a campaign fund panel by sending fund info, reward claim, one-click deluxe purchase and
 * VIP pay requests through RpcNet service stubs, each with a callback registered for the Logic
 * server. Each callback first checks the error stub and shows a tip window. Otherwise it hands the
 * decoded response to the UGUI_AcitityTemp_FundPanel viewer or opens reward and purchase dialogs
 * through Messenger broadcasts. CampaignFundReward stores the campaign id, unit id and dialog info
 * in fields. The reward callback and the item-currency branch of BuyMore read those fields later,
 * so they see whatever the last reward call stored.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using net.Controller;
using protocol;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_AcitityTemp_FundCtrl : UGUIController
	{
		//存储面板信息
		MoreItemDialogInfo moreItemDialogInfo;
		//存储基金信息
		int curCampaignId;
		//存储基金信息
		int curUnitId;
		/// <summary>
		/// Shortcut to the shared direct-buy model on ModelLayer. BuyMore uses it to check whether
		/// paying is open and to map a direct-buy id to a pay id.
		/// </summary>
		DirectBuyModel directBuyModel
		{
			get
			{
                return ModelLayer.Instance.directBuyModel;
            }
        }
        public override void InitCtrl()
		{
			base.InitCtrl();
        }
        public override void Show(object arg = null)
        {
			base.Show(arg);
        }
        /// <summary>
        /// Callback for VipPay. On success it shows the KEY_35 language text as a tip, closes the
        /// item dialog with tips, and sets the panel state to 1 through refreshState.
        /// </summary>
        void OnVipPayResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            #region 错误码处理逻辑
            // Unlike the campaign callbacks, this path turns the error code into display text with
            // GetErrorString before broadcasting it.
            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                string error = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(info.code);
                Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_Prompt_TipsCtrl", error);
                return;
            }
            #endregion

            #region 处理服务器返回数据 获得充值数据
            // With no error and no response there is nothing to show, so the panel is left as it
            // was.
            if (responseStub == null)
                return;
            protocol.C2SVipPayResponse response = responseStub as protocol.C2SVipPayResponse;

          
            //充值成功后获得的提示
            string text = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_35", ref text);
            Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_Prompt_TipsCtrl", text);
            // Once the purchase succeeds, the item dialog with tips is closed by name.
            Messenger.Broadcast<string>(DgMsgID.ui_CloseDialogUi, "UE_Common_ItemDialogWithTipsCtrl");
            (viewer as UGUI_AcitityTemp_FundPanel).refreshState(1);
            #endregion
        }

        /// <summary>
        /// Builds a C2SVipPayRequest from the direct-buy id and pay id and sends it. The result
        /// arrives in OnVipPayResponse.
        /// </summary>
        public void VIPPay(int directId,int payId)
        {
            C2SVipPayRequest req = new C2SVipPayRequest();
            req.direct_id = directId;
            req.pay_id = payId;
            (RpcNet.stubVIPS as C2SVipService).VipPay(RpcNet.Instance.SetCallBack(OnVipPayResponse, ServerType.Logic), req);
        }

        //一键购买
        public void BuyDeluxe(int campaignId,int unitId)
        {
            // One-click purchase request for a fund unit. The reply goes to
            // OnC2SCampaignFundBuyDeluxeResponse.
            CampaignFundBuyDeluxeRequest req = new CampaignFundBuyDeluxeRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;
            (RpcNet.stubCampainService as C2SCampaignService).CampaignFundBuyDeluxe(RpcNet.Instance.SetCallBack(OnC2SCampaignFundBuyDeluxeResponse, ServerType.Logic), req);
        }

        /// <summary>
        /// On success it shows the same KEY_35 tip and closes the same dialog as the VIP pay
        /// callback. It then refreshes the panel with the returned fund info instead of a fixed
        /// state.
        /// </summary>
        void OnC2SCampaignFundBuyDeluxeResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            #region 错误码处理逻辑
            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                // The raw error code is passed as the window argument here, not a looked-up
                // string.
                Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            #endregion

            #region 处理服务器返回数据 获得充值数据
            if (responseStub == null)
                return;
            protocol.C2SCampaignFundBuyDeluxeResponse response = null;

            // Any exception while reading the response or refreshing the panel is logged and
            // swallowed, so the callback returns normally and the panel keeps its old data.
            try
            {
                response = responseStub as protocol.C2SCampaignFundBuyDeluxeResponse;

                //充值成功后获得的提示
                string text = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_35", ref text);
                Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_Prompt_TipsCtrl", text);
                Messenger.Broadcast<string>(DgMsgID.ui_CloseDialogUi, "UE_Common_ItemDialogWithTipsCtrl");
                (viewer as UGUI_AcitityTemp_FundPanel).refreshDataInfo(response.info);
            }
            catch (System.Exception e)
            {

                LSLog.LogException(e);
            }
            #endregion
        }

        /// <summary>
        /// buyType 2 pays with an item from the bag and uses priceId and priceNum. buyType 1 pays
        /// through a pay id and uses directBuyId. Any other value does nothing.
        /// </summary>
        public void BuyMore(int buyType,int directBuyId,int priceId,int priceNum)
        {
            if (buyType == 2)
            {
                // Compares the bag count of the price item with the required amount. For example,
                // holding 3 of item priceId when priceNum is 5 takes the shortage branch.
                int itemNum = GameModel.ModelLayer.Instance.bagModelData.getItemCount(priceId);
                if (itemNum < priceNum)
                {
                    int num = priceNum;
                    // When paying is open, the buy-tips dialog gets the item id and the full
                    // required amount. Otherwise the bag dialog opens for that item with the Get
                    // operation and -1 as its third argument.
                    if (directBuyModel.GetOpenPay())
                    {
                        
                        Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_giftStore_buyTipsDialogCtrl", new object[] { priceId, num });
                    }
                    else
                    {


                        Item item = new Item();
                        item.item_id = priceId;
                        Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1});
                    }
                }
                else
                {
                    // Enough items are held, so the purchase goes straight to the server. It uses
                    // the campaign and unit stored by the latest CampaignFundReward call, not any
                    // argument of this method.
                    BuyDeluxe(curCampaignId, curUnitId);
                }
            }
            else if (buyType == 1)
            {
                #region 老mac充值走苹果通道
                // For the FRA nation the purchase goes through the SDK product flow and returns
                // early, so the GM pay dialog below never opens for it.
                if (GameConfig.nation == eNation.FRA)
                {
                    int payID = directBuyModel.GetPayID(directBuyId);

                    string pluginID = "37";

                    // The pay parameters are looked up by pay id and tagged with the direct-buy id
                    // as a string. GetCurSDKPayParamNew then receives that string as its last
                    // argument.
                    VipPayParam payParam = ModelLayer.Instance.vipData.GetPayParam(payID);
                    payParam.directID = directBuyId.ToString();
                    LSLog.LogFormat(LSLogTag.Default, "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}"
                        , payParam.payID
                        , payParam.prize
                        , pluginID
                        , payParam.curPriceFromApp
                        , payParam.curCurrencyCodeFromApp
                        , payParam.payDataInfo.m_nDiamond
                        , payParam.payDataInfo.m_nType
                        , payParam.directID
                        );
                    SDKYapParam yapParam = ModelLayer.Instance.vipData.GetCurSDKPayParamNew(payParam.payID
                        , payParam.prize
                        , pluginID
                        , payParam.curPriceFromApp
                        , payParam.curCurrencyCodeFromApp
                        , payParam.payDataInfo.m_nDiamond
                        , ""
                        , payParam.payDataInfo.m_nType
                        , payParam.directID);

                    LSLog.LogFormat(LSLogTag.Default, "购买元宝 Product_Id:{0} Product_Price:{1}", yapParam.Product_Id, yapParam.Product_Price);
                    // Broadcasts the SDK pay parameters together with three ConfigData year flags
                    // under the yapForProduct key on GMsgID.ipa_yap_product.
                    Global.Messenger.Broadcast<string, object>(GMsgID.ipa_yap_product, "yapForProduct", new object[] { ConfigData.appYearFlag, ConfigData.useYearFlag, ConfigData.useInlandYearflag, yapParam });
                    return;
                }
                #endregion
                // Other nations get a confirmation dialog with the price info and price from the
                // pay parameters. The server call happens only when the dialog invokes the passed
                // Action.
                int payId = directBuyModel.GetPayID(directBuyId);
                VipPayParam payParam1 = ModelLayer.Instance.vipData.GetPayParam(payId);
                Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_Common_GMPay_DialogCtrl", new object[] { payParam1.curPayPriceInfo, payParam1.payDataInfo.m_nPrice ,
                     (Action)(()=>
                        {
                            // The pay id is looked up again when the dialog confirms, so the
                            // mapping current at confirmation time is sent.
                            int curPayId = directBuyModel.GetPayID(directBuyId);
                            VIPPay(directBuyId,curPayId);
                        })
                    });
            }

        }


        //领取基金奖励
        public void CampaignFundReward(int campaignId,int unitId,MoreItemDialogInfo info)
        {
            // These three fields are kept for the reply. The dialog info decides which reward
            // window opens, and the ids feed later item-currency purchases in BuyMore.
            moreItemDialogInfo = info;
            curCampaignId = campaignId;
            curUnitId = unitId;
            C2SCampaignFundRewardRequest req = new C2SCampaignFundRewardRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;
            (RpcNet.stubCampainService as C2SCampaignService).CampaignFundReward(RpcNet.Instance.SetCallBack(OnC2SCampaignFundRewardResponse, ServerType.Logic), req);
        }
        /// <summary>
        /// On success it updates the player profile, shows the granted items, and refreshes the
        /// panel with the returned fund info.
        /// </summary>
        void OnC2SCampaignFundRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            #region 错误码处理逻辑
            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            #endregion

            #region 处理服务器返回数据 获得充值数据
            if (responseStub == null)
                return;
            protocol.C2SCampaignFundRewardResponse response = null;

            try
            {
                response = responseStub as protocol.C2SCampaignFundRewardResponse;
                Messenger.Broadcast<PlayerProfile>(DgMsgID.ui_updatePlayerProfile, response.profile);
                //展示奖励信息
                if (response != null && response.prize_show_item != null)
                {
                    List<ConvertItem> convertItem = null;
                    // Convert items are optional, and a null list is passed on as null.
                    if (response.prize_show_item.show_convert_items != null)
                    {
                        convertItem = response.prize_show_item.show_convert_items;
                    }
                    // With stored dialog info holding at least one item, the reward window with
                    // tips is used and also receives that info. Otherwise the plain item dialog
                    // gets only the items, the convert items and the title key.
                    if (moreItemDialogInfo != null && moreItemDialogInfo.curMoreItems.Count > 0)
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UE_Common_ItemDialogWithTipsCtrl",
                            new object[] { response.prize_show_item.prize_show_item,convertItem, "text_Rewards", moreItemDialogInfo });
                    }
                    else
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UE_Common_ItemDialogCtrl", new object[] { response.prize_show_item.prize_show_item,convertItem, "text_Rewards" });
                    }
                }
                (viewer as UGUI_AcitityTemp_FundPanel).refreshDataInfo(response.info);
            }
            catch (System.Exception e)
            {

                LSLog.LogException(e);
            }


            #endregion
        }
        //获取基金数据
        public void GetFundInfo(int campaignId,int unitId)
        {
            // Requests the config and state for one fund unit. The reply refreshes both on the
            // panel.
            C2SCampaignFundInfoRequest req = new C2SCampaignFundInfoRequest();
            req.campaign_id = campaignId;
            req.unit_id = unitId;

            (RpcNet.stubCampainService as C2SCampaignService).CampaignFundInfo(RpcNet.Instance.SetCallBack(OnC2SCampaignFundInfoResponse, ServerType.Logic), req);


        }


        void OnC2SCampaignFundInfoResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
        {
            #region 错误码处理逻辑
            if (errorStub != null)
            {
                protocol.Error info = errorStub as protocol.Error;
                Messenger.Broadcast<string, object>(DgMsgID.ui_Show_UGUIWindow, "UGUI_Prompt_TipsCtrl", info.code);
                return;
            }
            #endregion

            #region 处理服务器返回数据 获得充值数据
            if (responseStub == null)
                return;
            protocol.C2SCampaignFundInfoResponse response = null;

            try
            {
                // The config is applied before the fund info, so the panel already has its
                // configuration when the state data arrives.
                response = responseStub as protocol.C2SCampaignFundInfoResponse;
                (viewer as UGUI_AcitityTemp_FundPanel).refreshConfig(response.conf);
                (viewer as UGUI_AcitityTemp_FundPanel).refreshDataInfo(response.info);
            }
            catch (System.Exception e)
            {

                LSLog.LogException(e);
            }


            #endregion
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
