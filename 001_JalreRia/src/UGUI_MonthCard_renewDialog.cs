/*
 * Shows a month card renewal dialog and starts the renewal purchase. Show needs an object[]
 * holding the MonthCardInfo and a day count; it stores the card in monthCardInfo, fills the
 * description from a per-type localized template and adds one pooled item icon per renew reward.
 * The purchase button reads that stored card, so Show must have run with valid arguments first.
 * buy_type 1 goes through a real-money payment path and buy_type 2 spends an in-game item through
 * the controller. refreshView broadcasts MONTHCARD_CHANGE, closes the dialog and shows a rebuy
 * tip.
 */
using GameModel;
using GameData;
using UnityEngine;
using Global;
using LitJson;
using protocol;
using UEGUI;

namespace JalreRia
{
    public class UGUI_MonthCard_renewDialog : UE_MonthCard_renewDialog
    {
        private MonthCardInfo monthCardInfo;
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] args = arg as object[];
            // Both entries are required; with fewer, the dialog keeps its previous content and
            // monthCardInfo.
            if (args != null && args.Length > 1)
            {
                SetLanguageSprite(img_title_txt_xvfei, "nobattle", "text_renewReward");
                monthCardInfo = args[0] as MonthCardInfo;
                int day = (int)args[1];
                string content = "";
                MonthCardType t = (MonthCardType)monthCardInfo.type;
                // Any type other than super uses the common renewal text; the template's {0}
                // receives the day count, e.g. 30 days gives 30.
                switch (t)
                {
                    case MonthCardType.super:
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_super_renewal", ref content);
                        break;
                    case MonthCardType.common:
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_common_renewal", ref content);
                        break;
                    default:
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_common_renewal", ref content);
                        break;
                }
                txt_shuoming_h34_t2.text = string.Format(content, day);
                Transform content1 = cont_jiangli_xinxiScrollView.scrollRect.content;

                // Each reward gets a pooled icon parented to the scroll content; its item data is
                // built from the template id, refreshed, and then given the reward count.
                for (int i = 0; i < monthCardInfo.renew_reward.Count; i++)
                {
                    UEItemIcon icon = UEItemIcon.GetItemIconInPool(content1, new Vector3(1f, 1f, 1f));
                    RewardInfo reward = monthCardInfo.renew_reward[i];
                    ItemData item = new ItemData();
                    item.m_nItemID = reward.template_id;
                    item.UpdateItemData(false);
                    item.count = reward.count;
                    icon.Show(item, true);
                }
            }
        }
        
        public void refreshView(bool paySuccess)
        {
            // MONTHCARD_CHANGE is what the month card page controller listens for, so the page
            // refreshes before this dialog closes and the tip opens.
            Messenger.Broadcast(DgMsgID.MONTHCARD_CHANGE);
            Messenger.Broadcast<string>(DgMsgID.MSG_CLOSE_UIVIEW, "UGUI_MonthCard_renewDialogCtrl");
            string tips = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_rebuy_tip", ref tips);
            Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Prompt_TipsCtrl", tips);
        }
        
        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        #region UI事件回调
        DirectBuyModel directBuyModel
        {
            get { return ModelLayer.Instance.directBuyModel; }
        }
        
        public VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }
        #endregion
        
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            Messenger.Broadcast<string>(DgMsgID.MSG_CLOSE_UIVIEW, "UGUI_MonthCard_renewDialogCtrl");
        }

        public override void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_1st01(btnGo);
            // buy_type 1 pays with real money, keyed by the pay id that the direct-buy model maps
            // from direct_buy_id.
            if (monthCardInfo.buy_type == 1)
            {
                //多国版购买需求
                if (GameConfig.nation == eNation.PHILIPPINE)
                {
                    int payID = directBuyModel.GetPayID(monthCardInfo.direct_buy_id);
                    string pluginID = "37";
                    VipPayParam tmpPayParam = ModelLayer.Instance.vipData.GetPayParam(payID, "");
                    tmpPayParam.directID = monthCardInfo.direct_buy_id.ToString();
                    LSLog.LogFormat(LSLogTag.Default, "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}", new object[] { tmpPayParam.payID, tmpPayParam.prize, pluginID, tmpPayParam.curPriceFromApp, tmpPayParam.curCurrencyCodeFromApp, tmpPayParam.payDataInfo.m_nDiamond, tmpPayParam.payDataInfo.m_nType, tmpPayParam.directID });
                    // The pay parameters, with directID set to the card's direct_buy_id, are
                    // turned into an SDK product request and broadcast on MSG_GM_CENTER as
                    // "yapForProduct" together with the three config year flags.
                    SDKYapParam yapParam = ModelLayer.Instance.vipData.GetCurSDKPayParamNew(tmpPayParam.payID, tmpPayParam.prize, pluginID, tmpPayParam.curPriceFromApp, tmpPayParam.curCurrencyCodeFromApp, tmpPayParam.payDataInfo.m_nDiamond, "", tmpPayParam.payDataInfo.m_nType, tmpPayParam.directID);
                    LSLog.LogFormat(LSLogTag.Default, "购买元宝 Product_Id:{0} Product_Price:{1}", new object[] { yapParam.Product_Id, yapParam.Product_Price });
                    Messenger.Broadcast<string, object>(GMsgID.MSG_GM_CENTER, "yapForProduct", new object[] { ConfigData.appYearFlag , ConfigData.useYearFlag, ConfigData.useInlandYearflag, yapParam });
                }
                else
                {
                    // Other nations first open a pay confirmation dialog with the price info; its
                    // callback looks up the pay id again on confirm and asks the controller for a
                    // VIP pay.
                    int payID = directBuyModel.GetPayID(monthCardInfo.direct_buy_id);
                    VipPayParam payParam = ModelLayer.Instance.vipData.GetPayParam(payID, "");
                    Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Common_GMPay_DialogCtrl", new object[] { payParam.curPayPriceInfo, payParam.payDataInfo.m_nPrice, (System.Action)(() =>
                        {
                            int pay = directBuyModel.GetPayID(monthCardInfo.direct_buy_id);
                            (m_ctrl as UGUI_MonthCard_renewDialogCtrl).VIPPay(monthCardInfo.direct_buy_id, pay);
                        })
                    });
                }
            }
            else if (monthCardInfo.buy_type == 2)
            {
                // buy_type 2 compares the card's price with the bag count of the item id in
                // needYuanbao, e.g. price 300 with 250 held stops before any request.
                int needYuanbao = 54;
                int cost = monthCardInfo.price;
                if (ModelLayer.Instance.bagModelData.getItemCount(needYuanbao) < cost)
                {
                    int needdaimond = cost;
                    // When GetOpenPay is true the buy-tips dialog opens with the item id and the
                    // full price, not the difference; otherwise the bag dialog opens on the get
                    // operation for that item.
                    if (directBuyModel.GetOpenPay())
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_giftStore_buyTipsDialogCtrl", new object[] { needYuanbao,
                                                                                                                                        needdaimond });
                    }
                    else
                    {
                        var item = new Item();
                        item.item_id = needYuanbao;
                        Messenger.Broadcast<string, object>(DgMsgID.MSG_OPEN_UIVIEW, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
                    }
                    return;
                }
                (m_ctrl as UGUI_MonthCard_renewDialogCtrl).MonthCardBuyRequest(monthCardInfo.direct_buy_id);
            }
        }
    }
}
