/*
 * Fills one pay-store cell from a VIPPayDataInfo entry and starts a purchase when its button is
 * clicked. InitView must run before the click handler, because the handler reads the stored entry
 * and, outside FRA, casts the stored parent view to UGUI_PayStore_main to reach its controller.
 * For the FRA nation the click builds SDK parameters from VIPData and broadcasts them on
 * SDK_YapForProduct. Otherwise it opens a GMPay confirmation dialog whose callback sends the VIP
 * pay request with direct id 0.
 */
using System;
using GameData;
using GameModel;
using protocol;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UGUI_PayStoreItem : UE_PayStoreItem_base
	{
		/// <summary>
		/// Entry shown by this cell. InitView sets it, and the click handler reads it again to get
		/// m_nPayID.
		/// </summary>
		private VIPPayDataInfo itemData;
		/// <summary>
		/// Owning view. On click it is cast to UGUI_PayStore_main so its m_ctrl can be reached as
		/// UGUI_PayStore_mainCtrl.
		/// </summary>
		private UGUIBase parentView;

		public override void SetObjUI(GameObject objUI)
		{
			base.SetObjUI(objUI);
		}

		public void InitView(VIPPayDataInfo data,UGUIBase view)
		{
			itemData = data;
			txt_Text.text = string.Format( PromptData.GetPrompt("RMBDesc"), data.m_nPrice);
			parentView = view;
			// Default icon, which pay IDs outside 2–8 keep. For example, pay ID 6 selects
			// chongzhi_icon03 and pay ID 9 stays on chongzhi_icon01.
			string sprite_name = "chongzhi_icon01";
			switch (data.m_nPayID)
			{
				case 2:
				case 3:
					sprite_name = "chongzhi_icon01";
					break; 
				case 4:
				case 5:
					sprite_name = "chongzhi_icon02";
					break;
				case 6:
				case 7:
				case 8:
					sprite_name = "chongzhi_icon03";
					break;
			}
			view.SetSprite(img_chongzhi_icon01, "ugui_paystore_atlas", sprite_name, false);

			string strIconName_host = "";
			DataLayer.Instance.languageData.GetLanguageTextValue("key_item_54_name", ref strIconName_host);
			// The diamond label is the localized item name, then x, then the count. For example,
			// m_nDiamond 60 gives "{name}x60".
			txt_name_h38_t5.text = string.Format("{0}x{1}", strIconName_host, data.m_nDiamond);
			// The extra container is shown only when m_nExtraDiamond is positive, and is hidden
			// for zero or less, so a reused cell does not keep an earlier entry's bonus.
			if (data.m_nExtraDiamond > 0)
			{
				cont_zengsong.gameObject.SetActive(true);
				txt_shuliang_h34_t4.text = string.Format("x{0}", data.m_nExtraDiamond);
				view.SetSprite(img_54_size40,"item_atlas","54");
			}
			else
			{
				cont_zengsong.gameObject.SetActive(false);
			}
			
		}

		public override void On_ClickBtn_chongzhi(GameObject btnGo)
		{
			base.On_ClickBtn_chongzhi(btnGo);
			if (GameConfig.nation == eNation.FRA)
			{
				string pluginID = "37";
				VipPayParam payParam = vipData.GetPayParam(itemData.m_nPayID);
				// An empty directID marks a plain pay-store purchase, whereas the battle pass path
				// passes its direct buy id here.
				payParam.directID = "";

				LSLog.LogFormat(LSLogTag.Default, "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}",
					payParam.payID, payParam.prize, pluginID, payParam.curPriceFromApp, payParam.curCurrencyCodeFromApp,
					payParam.payDataInfo.m_nDiamond, payParam.payDataInfo.m_nType, payParam.directID);
				SDKYapParam sdkYapParam = vipData.GetCurSDKPayParamNew(payParam.payID, payParam.prize, pluginID,
					payParam.curPriceFromApp, payParam.curCurrencyCodeFromApp, payParam.payDataInfo.m_nDiamond, "",
					payParam.payDataInfo.m_nType, payParam.directID);
				LSLog.LogFormat(LSLogTag.Default, "购买元宝 Product_Id:{0} Product_Price:{1}", sdkYapParam.Product_Id,
					sdkYapParam.Product_Price);

				// The SDK message carries the three ConfigData flags followed by the built
				// parameters, all in one object array.
				Global.Messenger.Broadcast<string, object>(GMsgID.SDK_YapForProduct, "yapForProduct", new object[] {ConfigData.appYearFlag,
					ConfigData.useYearFlag, ConfigData.useInlandYearflag, sdkYapParam});
			}
			else
			{
				int payID = itemData.m_nPayID;
				VipPayParam payParam = vipData.GetPayParam(payID);
				// The dialog receives the price info and price. The pay request is sent only if
				// the dialog invokes this delegate.
				Global.Messenger.Broadcast("UGUI_Common_GMPay_DialogCtrl",payParam.curPayPriceInfo,
					payParam.payDataInfo.m_nPrice,(Action)delegate()
					{
						// The pay ID is read when the callback runs, so the cell's entry at that
						// moment is used.
						int buypayID = itemData.m_nPayID;
						((this.parentView as UGUI_PayStore_main).m_ctrl as UGUI_PayStore_mainCtrl).VIPPay(0,buypayID);
					});
			}
		}
	

		public VIPData vipData
		{
			get { return ModelLayer.Instance.vipData; }
		} 
	}
}
