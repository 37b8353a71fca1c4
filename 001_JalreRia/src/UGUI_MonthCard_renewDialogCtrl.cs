/*
 * Sends two kinds of purchase request over RPC and handles each reply in the callback bound to it:
 * a VIP payment with a direct id and a pay id, and a month-card purchase with a direct-buy id.
 * Both callbacks check errorStub first, ignore a null response, and otherwise show a localized tip
 * and refresh the viewer as UGUI_MonthCard_renewDialog. On the month-card path, the profile and
 * gift-bag data are updated first, and a reward dialog opens when prize data is present.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GameData;
using GameModel;
using Global;
using LitJson;
using net.Controller;
using protocol;
using ProtoBuf;

namespace JalreRia
{
	public class UGUI_MonthCard_renewDialogCtrl : UGUIController
	{
		public override void InitCtrl()
		{
			base.InitCtrl();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
		}

		private void OnVipPayResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			// An error reply wins: the response is not read, and the view is not refreshed.
			bool flag = errorStub != null;
			if (flag)
			{
				Error error = (Error)errorStub;
				string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_OpenPanel, "UGUI_Prompt_TipsCtrl", errorString);
			}
			else
			{
				// A null response with no error ends the callback silently, with no tip and no
				// refresh.
				bool flag2 = responseStub == null;
				if (!flag2)
				{
					C2SVipPayResponse c2SVipPayResponse = (C2SVipPayResponse)responseStub;
					string text = "";
					DataLayer.Instance.languageData.GetLanguageTextValue("key_designation_21_ConditionDesc", ref text);
					Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_OpenPanel, "UGUI_Prompt_TipsCtrl", text);
					(this.viewer as UGUI_MonthCard_renewDialog).refreshView(true);
				}
			}
		}

		public void VIPPay(int directId, int payId)
		{
			C2SVipPayRequest c2SVipPayRequest = new C2SVipPayRequest();
			c2SVipPayRequest.direct_id = directId;
			c2SVipPayRequest.pay_id = payId;
			// SetCallBack binds OnVipPayResponse for the Default server, so the reply reaches that
			// method.
			RpcNet.stubVIPS.VipPay(RpcNet.Instance.SetCallBack(new MessageCBDelegate(this.OnVipPayResponse), ServerType.Default), c2SVipPayRequest, null);
		}

		private void OnC2SBuyMonthCardResponse(IExtensible requestStub, IExtensible responseStub, IExtensible errorStub)
		{
			bool flag = errorStub != null;
			if (flag)
			{
				Error error = (Error)errorStub;
				string errorString = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(error.code);
				Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_OpenPanel, "UGUI_Prompt_TipsCtrl", errorString);
			}
			else
			{
				bool flag2 = responseStub == null;
				if (!flag2)
				{
					C2SBuyMonthCardResponse c2SBuyMonthCardResponse = (C2SBuyMonthCardResponse)responseStub;
					// The new profile is broadcast before the gift bags are updated and before the
					// view refresh further down.
					Global.Messenger.Broadcast<PlayerProfile>(DgMsgID.PlayerProfile_Update, c2SBuyMonthCardResponse.profile);
					ModelLayer.Instance.vipData.UpdateMonthCardGiftBag(c2SBuyMonthCardResponse.card_list);
					List<ConvertItem> convertItems = null;
					// flag3 is checked again below, so the reward dialog opens only when
					// prize_show_item is non-null. convertItems stays null when show_convert_items
					// is null.
					bool flag3 = c2SBuyMonthCardResponse.prize_show_item != null;
					if (flag3)
					{
						bool show_convert_items = c2SBuyMonthCardResponse.prize_show_item.show_convert_items != null;
						if (show_convert_items)
						{
							convertItems = c2SBuyMonthCardResponse.prize_show_item.show_convert_items;
						}
					}
					if (flag3)
					{
						// The argument array holds, in order, the prize items, the convert items
						// (possibly null) and the title key "text_Rewards".
						Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_OpenPanel, "UE_Common_ItemDialogCtrl", new object[]
						{
							c2SBuyMonthCardResponse.prize_show_item.prize_show_item,
							convertItems,
							"text_Rewards"

						});
					}
					string text = "";
					DataLayer.Instance.languageData.GetLanguageTextValue("key_designation_21_ConditionDesc", ref text);
					Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_OpenPanel, "UGUI_Prompt_TipsCtrl", text);
					(this.viewer as UGUI_MonthCard_renewDialog).refreshView(true);
				}
			}
		}

		public void MonthCardBuyRequest(int directBuyId)
		{
			C2SBuyMonthCardRequest c2SBuyMonthCardRequest = new C2SBuyMonthCardRequest();
			c2SBuyMonthCardRequest.direct_buy_id = directBuyId;
			// This request goes through the activity stub, not the VIP stub that VIPPay uses.
			RpcNet.stubActivityS.BuyMonthCard(RpcNet.Instance.SetCallBack(new MessageCBDelegate(this.OnC2SBuyMonthCardResponse), ServerType.Default), c2SBuyMonthCardRequest, null);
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
