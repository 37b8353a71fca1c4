/*
 * Controller for the battle pass reward view. It sends level-reward claims, pass purchases and VIP
 * pay requests, and refreshes UGUI_battlePass_mainReward when responses or BattlePassInfo
 * notifications arrive. The notification listener is added in InitCtrl and removed in Finalized,
 * so the two must stay paired. GetAllReward stores the MoreItemDialogInfo that the claim response
 * later uses to choose between the tips dialog and the plain item dialog. BuyMore branches on buy
 * type: a direct buy either spends the owned item through buyBP or opens a dialog to obtain it,
 * and VIP pay goes through the SDK for FRA or through a GMPay dialog elsewhere.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using GameData;
using GameModel;
using net;
using ProtoBuf;
using protocol;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_battlePass_mainRewardCtrl : UGUIController
	{
		/// <summary>
		/// Set on each GetAllReward call and never cleared, so a claim response reads whatever was
		/// stored last.
		/// </summary>
		private MoreItemDialogInfo moreItemDialogInfo;
		public override void InitCtrl()
		{
			Global.Messenger.AddListener<S2CBattlePassInfoNtf>(DgMsgID.MSG_S2C_BattlePassInfo_Ntf, OnBattlePassInfoNtf);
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
		private void OnBattlePassLevelRewardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				var error = (Error)errorStub;
				string strError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast("UGUI_Prompt_TipsCtrl", strError);
				return;
			}
			if (responseStub == null)
			{
				return;
			}
			var response = (C2SBattlePassLevelRewardResponse)responseStub;
			// Player pass info is stored before any dialog opens or the view refreshes, so both
			// see the claimed state.
			battlePassData.refreshBattlePassInfo(response.player_info.id,response.player_info);

			if (response != null && response.prize_show_item != null)
			{
				List<ConvertItem> convertItems = null;
				// Convert items are passed on as null when the response has none.
				if (response.prize_show_item.show_convert_items != null)
				{
					convertItems = response.prize_show_item.show_convert_items;
				}

				// The tips dialog is used only when dialog info was supplied and has at least one
				// entry in curMoreItems. Otherwise the plain item dialog shows the rewards.
				if (moreItemDialogInfo!=null && moreItemDialogInfo.curMoreItems.Count>0)
				{
					Global.Messenger.Broadcast("UE_Common_ItemDialogWithTipsCtrl", response.prize_show_item.prize_show_item,convertItems,
						"text_Rewards",moreItemDialogInfo);
				}
				else
				{
					Global.Messenger.Broadcast("UE_Common_ItemDialogCtrl", response.prize_show_item.prize_show_item,convertItems,
						"text_Rewards");
				}
			}
			(viewer as UGUI_battlePass_mainReward).refreshView();
		}
		/// <summary>
		/// Any battle pass info notification redraws the view. battlePassData is not updated here.
		/// </summary>
		private void OnBattlePassInfoNtf(S2CBattlePassInfoNtf ntf)
		{
			(viewer as UGUI_battlePass_mainReward).refreshView();
		}

		private void OnC2SBattlePassBuyResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				var error = (Error)errorStub;
				string strError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast("UGUI_Prompt_TipsCtrl", strError);
				return;
			}
			if (responseStub == null)
			{
				return;
			}

			var response = (C2SBattlePassBuyResponse)responseStub;
			// Broadcast with no arguments to the tips dialog controller, before the pass info is
			// stored and the view refreshes.
			Global.Messenger.Broadcast("UE_Common_ItemDialogWithTipsCtrl");
			battlePassData.refreshBattlePassInfo(response.player_info.id,response.player_info);
			(viewer as UGUI_battlePass_mainReward).refreshView();
		}

		public void buyBP(int passId,int buyType)
		{
			var request = new C2SBattlePassBuyRequest();
			request.pass_id = passId;
			request.buy_type = buyType;
			RpcNet.stubBattlePassS.BattlePassBuy(RpcNet.Instance.SetCallBack(OnC2SBattlePassBuyResponse), request);
		}
		public void BuyMore(int buyType,int directBuyId,int priceId,int priceNum)
		{
			// For DIRECT_BUY, priceId and priceNum give the required item and count, and
			// diamondCost is that same count.
			if (buyType == (int)BattlePassBuyType.DIRECT_BUY)
			{
				int itemId = priceId;
				int itemNum = priceNum;
				int curItemNum = ModelLayer.Instance.bagModelData.getItemCount(itemId);
				// If too few are owned (for example 3 of 5), a buy-tips dialog opens with the item
				// and count when directBuyModel.GetOpenPay() is true. Otherwise the bag dialog
				// opens in get mode for that item.
				if (curItemNum<itemNum)
				{
					int diamondCost = itemNum;
					if (directBuyModel.GetOpenPay())
					{
						Global.Messenger.Broadcast("UGUI_giftStore_buyTipsDialogCtrl",itemId,diamondCost);
					}
					else
					{
						Item item = new Item();
						item.item_id = itemId;
						Global.Messenger.Broadcast("UGUI_Bag_dialogCtrl",item,itemOperationType.itemOperation_Get,-1);
					}
				}
				else
				{
					// With enough items, the season pass is bought with buy type 1 when its
					// quality is 0 and type 3 otherwise. For example, quality 2 gives type 3.
					int freeBpId = battlePassData.GetSeasonBattlePassId();
					BattlePassInfo battlePassInfo = battlePassData.GetBattlePassInfo(freeBpId);
					int bpBuyType = 1;
					if (battlePassInfo.quality == 0)
					{
						bpBuyType = 1;
					}
					else
					{
						bpBuyType = 3;
					}
					buyBP(freeBpId,bpBuyType);
				}
			}
			else if (buyType == (int)BattlePassBuyType.VIP_PAY)
			{
				if (GameConfig.nation == eNation.FRA)
				{
					int payID = directBuyModel.GetPayID(directBuyId);
					string pluginID = "37";
					VipPayParam payParam = ModelLayer.Instance.vipData.GetPayParam(payID);
					// Unlike the pay-store item, the direct buy id is carried in directID as a
					// string.
					payParam.directID = directBuyId.ToString();

					LSLog.LogFormat(LSLogTag.Default, "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}",
						payParam.payID, payParam.prize, pluginID, payParam.curPriceFromApp, payParam.curCurrencyCodeFromApp,
						payParam.payDataInfo.m_nDiamond, payParam.payDataInfo.m_nType, payParam.directID);
					SDKYapParam sdkYapParam = ModelLayer.Instance.vipData.GetCurSDKPayParamNew(payParam.payID, payParam.prize, pluginID,
						payParam.curPriceFromApp, payParam.curCurrencyCodeFromApp, payParam.payDataInfo.m_nDiamond, "",
						payParam.payDataInfo.m_nType, payParam.directID);
					LSLog.LogFormat(LSLogTag.Default, "购买元宝 Product_Id:{0} Product_Price:{1}", sdkYapParam.Product_Id,
						sdkYapParam.Product_Price);

					Global.Messenger.Broadcast<string, object>(GMsgID.SDK_YapForProduct, "yapForProduct", new object[] {ConfigData.appYearFlag,
						ConfigData.useYearFlag, ConfigData.useInlandYearflag, sdkYapParam});
				}
				else
				{
					int payID = directBuyModel.GetPayID(directBuyId);
					VipPayParam payParam = ModelLayer.Instance.vipData.GetPayParam(payID);
					Global.Messenger.Broadcast("UGUI_Common_GMPay_DialogCtrl",payParam.curPayPriceInfo,
						payParam.payDataInfo.m_nPrice,(Action)delegate()
						{
							// When the dialog confirms, the pay ID is looked up again from
							// directBuyId, and both ids go into the request.
							int buypayID = directBuyModel.GetPayID(directBuyId);
							VIPPay(directBuyId, buypayID);
						});
				}
			}

		}
		public void GetAllReward(int passId,MoreItemDialogInfo dialogInfo)
		{

			moreItemDialogInfo = dialogInfo;
			var request = new C2SBattlePassLevelRewardRequest();
			request.pass_id = passId;
			RpcNet.stubBattlePassS.BattlePassLevelReward(RpcNet.Instance.SetCallBack(OnBattlePassLevelRewardResponse), request);
		}
		public override void Finalized()
		{
			Global.Messenger.RemoveListener<S2CBattlePassInfoNtf>(DgMsgID.MSG_S2C_BattlePassInfo_Ntf, OnBattlePassInfoNtf);
			base.Finalized();
		}
		private void OnVipPayResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			if (errorStub != null)
			{
				var error = (Error)errorStub;
				string strError = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast("UGUI_Prompt_TipsCtrl", strError);
				return;
			}
			if (responseStub == null)
			{
				return;
			}
			// The response body is unused. Success broadcasts to the tips dialog controller and
			// refreshes the view, without updating battlePassData here.
			var response = (C2SVipPayResponse)responseStub;
			Global.Messenger.Broadcast("UE_Common_ItemDialogWithTipsCtrl");

			(viewer as UGUI_battlePass_mainReward).refreshView();
		}
		public void VIPPay(int directId, int payId)
		{

			var request = new C2SVipPayRequest();
			request.direct_id = directId;
			request.pay_id = payId;
			// Responses to this request come back to this controller's OnVipPayResponse, not to
			// the pay store's.
			RpcNet.stubVIPS.VipPay(RpcNet.Instance.SetCallBack(OnVipPayResponse), request);
		}

		private BattlePassData battlePassData
		{
			get { return ModelLayer.Instance.battlePassData; }
		} 
		private DirectBuyModel directBuyModel
		{
			get { return ModelLayer.Instance.directBuyModel; }
		}
	}
}
