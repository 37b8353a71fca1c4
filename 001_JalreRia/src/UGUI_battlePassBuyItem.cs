/*
 * Builds one purchase card for a battle pass tier and handles its buy button. InitView records the
 * activity config, the tier this card offers and the tier the player already holds. It then fills
 * in the price text, the title art and two reward strips parsed from the config's reward strings.
 * The buy click later reads those same saved fields to pick a direct-pay product or an in-game
 * currency price, so InitView must run before any click. Purchases are handed off through
 * Messenger dialogs and the owning view's controller rather than carried out here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using UEGUI;
using protocol;
using Global;
using Tableload;
namespace JalreRia
{
    public class UGUI_battlePassBuyItem : UE_buyItem_base
    {
        /// <summary>
        /// Config saved by InitView; the click handler reads buy_type, prices and product ids from
        /// it.
        /// </summary>
        private BattlePassActivityConf curConfig;
        /// <summary>
        /// Tier this card sells, taken from the rewardType argument of InitView.
        /// </summary>
        private BattlePassRewardType curRewardType;
        /// <summary>
        /// Tier the player already holds, taken from the curType argument of InitView; it is
        /// compared with BattlePass1 to detect an upgrade from tier 1 to tier 2.
        /// </summary>
        private BattlePassRewardType myType;
        /// <summary>
        /// Owning view, kept so the click handler can reach its controller; it is null when
        /// InitView was given a view of another type.
        /// </summary>
        private UGUI_battlePass_buyBP curView;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        public VIPData vipData { get { return ModelLayer.Instance.vipData; } }

        private DirectBuyModel directBuyModel { get { return ModelLayer.Instance.directBuyModel; } }

        /// <summary>
        /// Fills the card. If the held tier is at or above the card's tier, the card shows as
        /// bought. Otherwise config.buy_type picks the price: 1 is a direct-pay product priced from
        /// the VIP pay table, and 2 is an in-game amount shown as "x{n}". Reward strings are
        /// "id;count" entries joined by '|'.
        /// </summary>
        public void InitView(BattlePassActivityConf config, BattlePassRewardType curType, BattlePassRewardType rewardType,
            UGUIBase view)
        {
            curConfig = config;
            curRewardType = rewardType;
            myType = curType;
            curView = view as UGUI_battlePass_buyBP;

            // A tier 1 card uses one icon and any other tier uses the second.
            view.SetSprite(this.img_icon_zhanling02, "ugui_battlepass_atlas",
                rewardType == BattlePassRewardType.BattlePass1 ? "icon_zhanling02" : "icon_zhanling03");
            // True once the player owns this tier; it is passed to every reward icon so that owned
            // rewards show as selected.
            bool btn = false;

            // Relies on the enum's order, so a player holding BattlePass2 also sees the
            // BattlePass1 card as bought.
            if (curType >= rewardType)
            {
                cont_diancang_btn.gameObject.SetActive(false);
                btn_yigoumai.gameObject.SetActive(true);
                btn_yigoumai.SetGray(true, true);
                btn = true;
            }
            else
            {
                cont_diancang_btn.gameObject.SetActive(true);
                btn_yigoumai.gameObject.SetActive(false);
                if (rewardType == BattlePassRewardType.BattlePass1)
                {
                    if (curConfig.buy_type == 1)
                    {
                        // The config holds a direct-buy id; GetPayID maps it to the key of the VIP
                        // pay table, whose row supplies the displayed price.
                        int directId = directBuyModel.GetPayID(curConfig.extra_direct_buy_id);
                        Tableload.StrucCTblVipPay runebuypay = tablemgr.Instance.g_oTblVipPay.Get(directId);
                        txt_Text.text = string.Format(PromptData.GetPrompt("RMBDesc"), runebuypay.m_nPrice);
                        // Direct-pay prices are shown as money, so the currency icon is hidden;
                        // the buy_type 2 branch shows it.
                        Extension.Visible(this.img_icon, false, true);
                    }
                    else if (curConfig.buy_type == 2)
                    {
                        txt_Text.text = string.Format("x{0}", curConfig.extra_price);
                        Extension.Visible(this.img_icon, true, true);
                    }
                    // Tier 1 cards show neither an original price nor a discount tag.
                    cont_yuanjia.gameObject.SetActive(false);
                    cont_zhekou.gameObject.SetActive(false);
                }
                else if (rewardType == BattlePassRewardType.BattlePass2)
                {
                    if (curConfig.buy_type == 1)
                    {
                        int directId = 0;
                        if (curType == BattlePassRewardType.BattlePass1) //1档位升级到2档位，需要特殊处理
                        {
                            directId = directBuyModel.GetPayID(curConfig.upgrade_ultra_direct_buy_id);
                        }
                        else
                        {
                            directId = directBuyModel.GetPayID(curConfig.ultra_direct_buy_id);
                        }
                        Tableload.StrucCTblVipPay runebuypay = tablemgr.Instance.g_oTblVipPay.Get(directId);
                        txt_Text.text = string.Format(PromptData.GetPrompt("RMBDesc"), runebuypay.m_nPrice);

                        // Tier 2 also shows a comparison price from ultra_price_show1 next to the
                        // price actually charged.
                        cont_yuanjia.gameObject.SetActive(true);
                        txt_jiage_h34_t1.text = string.Format(PromptData.GetPrompt("RMBDesc"),
                            config.ultra_price_show1);
                        Extension.Visible(this.img_icon, false, true);
                    }
                    else if (curConfig.buy_type == 2)
                    {
                        int vPay = 0;
                        if (curType == BattlePassRewardType.BattlePass1) //1档位升级到2档位，需要特殊处理
                        {
                            vPay = curConfig.upgrade_ultra_price;
                        }
                        else
                        {
                            vPay = curConfig.ultra_price;
                        }
                        txt_Text.text = string.Format("x{0}", vPay);
                        cont_yuanjia.gameObject.SetActive(true);
                        // The in-currency comparison price comes from a different field,
                        // ultra_price_show2.
                        txt_jiage_h34_t1.text = string.Format("x{0}", config.ultra_price_show2);
                        Extension.Visible(this.img_icon, true, true);
                    }
                    cont_zhekou.gameObject.SetActive(true);
                    // The discount is negated before formatting, so a config value of 30 is passed
                    // to the prompt as -30.
                    txt_dazhe_h28_t4.text = string.Format(PromptData.GetPrompt("Challenge_Fairyland_Record"), config.ultra_discount * (-1));
                }
            }

            // keyVal fills the first strip and keyVal1 the second; tier 1 fills only the second
            // strip, while tier 2 fills both. Dictionary.Add throws if one string lists the same
            // item id twice.
            Dictionary<int, int> keyVal = new Dictionary<int, int>();
            Dictionary<int, int> keyVal1 = new Dictionary<int, int>();

            if (rewardType == BattlePassRewardType.BattlePass1)
            {
                view.SetLanguageSprite(img_title, "nobattle", "text_BP1Title");

                // A value like "a;b|c;d" gives two entries. Empty pieces, such as one after a
                // trailing '|', and pieces without a ';' are skipped; int.Parse throws on a
                // non-numeric id or count.
                string[] reward_Arr_ = config.normal_reward_show.Split('|');
                foreach (string itemId in reward_Arr_)
                {
                    if (!string.IsNullOrEmpty(itemId))
                    {
                        string[] conf = itemId.Split(';');
                        if (conf.Length > 1)
                        {
                            keyVal1.Add(int.Parse(conf[0]), int.Parse(conf[1]));
                        }
                    }
                }
            }
            else if (rewardType == BattlePassRewardType.BattlePass2)
            {
                view.SetLanguageSprite(img_title, "nobattle", "text_BP2Title");

                string[] reward_Arr_ = config.ultra_reward.Split('|');
                foreach (string itemId in reward_Arr_)
                {
                    if (!string.IsNullOrEmpty(itemId))
                    {
                        string[] conf = itemId.Split(';');
                        if (conf.Length > 1)
                        {
                            keyVal.Add(int.Parse(conf[0]), int.Parse(conf[1]));
                        }
                    }
                }

                // For tier 2 the second strip lists extra_reward_show.
                string[] extrareward_Arr_ = config.extra_reward_show.Split('|');
                foreach (string itemId in extrareward_Arr_)
                {
                    if (!string.IsNullOrEmpty(itemId))
                    {
                        string[] conf = itemId.Split(';');
                        if (conf.Length > 1)
                        {
                            keyVal1.Add(int.Parse(conf[0]), int.Parse(conf[1]));
                        }
                    }
                }
            }

            if (keyVal.Count > 0)
            {
                // itemCount is reset to 0, then icons are added directly to the scroll content
                // from the pool.
                cont_jiangli_xinxiScrollView.itemCount = 0;
                cont_node01.gameObject.SetActive(true);
                Transform tm = this.cont_jiangli_xinxiScrollView.scrollRect.content;
                int index_ = 0;
                foreach (var item in keyVal)
                {
                    // Icons come from a shared pool and are parented to the content transform at
                    // 0.6 scale; each entry becomes an ItemData with the parsed id and count.
                    UEItemIcon icon = UEItemIcon.GetItemIconInPool(tm, new Vector3(0.6f, 0.6f, 0.6f));
                    ItemData dataWrap_icon = new ItemData();
                    dataWrap_icon.m_nItemID = item.Key;
                    dataWrap_icon.UpdateItemData(false);
                    dataWrap_icon.count = item.Value;
                    icon.SetItemSize(Vector2.zero);
                    icon.Show(dataWrap_icon, true);
                    icon.SetItemSelected(btn);
                    index_++;
                }
                // Above five items the content is widened to 120 per item so the strip scrolls;
                // for example, 8 items give a width of 960. At five or fewer items it takes the
                // scroll view's own size.
                if (keyVal.Count > 5)
                {
                    Vector2 size = this.cont_jiangli_xinxiScrollView.GetComponent<RectTransform>().GetUISize();
                    size.x = 120 * Mathf.CeilToInt(keyVal.Count);
                    this.cont_jiangli_xinxiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }
                else
                {
                    Vector2 size = this.cont_jiangli_xinxiScrollView.GetComponent<RectTransform>().GetUISize();
                    this.cont_jiangli_xinxiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }
            }
            else
            {
                cont_node01.gameObject.SetActive(false);
            }
            // The second strip follows the same steps as the first.
            if (keyVal1.Count > 0)
            {
                cont_jiangli_xinxiScrollView_1.itemCount = 0;
                cont_node02.gameObject.SetActive(true);
                Transform tm = this.cont_jiangli_xinxiScrollView_1.scrollRect.content;
                foreach (var item in keyVal1)
                {
                    UEItemIcon icon = UEItemIcon.GetItemIconInPool(tm, new Vector3(0.6f, 0.6f, 0.6f));

                    ItemData dataWrap_icon = new ItemData();
                    dataWrap_icon.m_nItemID = item.Key;
                    dataWrap_icon.UpdateItemData(false);
                    dataWrap_icon.count = item.Value;

                    icon.SetItemSize(Vector2.zero);
                    icon.Show(dataWrap_icon, true);
                    icon.SetItemSelected(btn);
                }
                if (keyVal1.Count > 5)
                {
                    Vector2 size = this.cont_jiangli_xinxiScrollView_1.GetComponent<RectTransform>().GetUISize();
                    size.x = 120 * Mathf.CeilToInt(keyVal1.Count);
                    this.cont_jiangli_xinxiScrollView_1.GetComponent<ScrollRect>().content.SetUISize(size);
                }
                else
                {
                    Vector2 size = this.cont_jiangli_xinxiScrollView_1.GetComponent<RectTransform>().GetUISize();
                    this.cont_jiangli_xinxiScrollView_1.GetComponent<ScrollRect>().content.SetUISize(size);
                }
            }
            else
            {
                cont_node02.gameObject.SetActive(true);
            }
            cont_dazhebiaoqian.gameObject.SetActive(true);
            // The tag is always shown and is formatted with the same constant for every tier and
            // config.
            txt_shu_h38_t4.text = string.Format(PromptData.GetPrompt("Challenge_Fairyland_Record"), 1800);
        }

        public override void On_ClickBtn_yigoumai(GameObject btnGo)
        {
            base.On_ClickBtn_yigoumai(btnGo);
        }

        /// <summary>
        /// Buy click. The two tiers saved by InitView pick the product or price. The tier 1 card
        /// uses the extra_* fields, a tier 2 card while the player holds tier 1 uses
        /// upgrade_ultra_*, and any other case uses ultra_*. The same three cases choose BPType 1,
        /// 3 and 2 for in-currency purchases.
        /// </summary>
        public override void On_ClickBtn_diancang_jiage_2nd01(GameObject btnGo)
        {
            base.On_ClickBtn_diancang_jiage_2nd01(btnGo);
            if (curConfig.buy_type == 1)
            {
                int directId = 0;
                if (curRewardType == BattlePassRewardType.BattlePass1)
                {
                    // Unlike InitView, this keeps the raw direct-buy id; GetPayID is applied
                    // wherever a pay id is needed.
                    directId = curConfig.extra_direct_buy_id;
                }
                else if(myType == BattlePassRewardType.BattlePass1) //1档位升级到2档位，需要特殊处理
                {
                    directId = curConfig.upgrade_ultra_direct_buy_id;
                }
                else
                {
                    directId = curConfig.ultra_direct_buy_id;
                }

                // Korea-region builds skip the in-game dialog and send a product request straight
                // to the SDK through the GMsgID.SDK message. The method then returns, so the
                // generic path never runs.
                if (GameConfig.nation == eNation.Korea) //韩语分区，特殊处理
                {
                    int payID = directBuyModel.GetPayID(directId);
                    string pluginID = "37";
                    // GetPayParam returns the pay parameters for the pay id; directID is
                    // overwritten so that the SDK request carries the direct-buy id.
                    VipPayParam vipPayParam = ModelLayer.Instance.vipData.GetPayParam(payID, "");
                    vipPayParam.directID = directId.ToString();
                    LSLog.LogFormat(LSLogTag.None,
                        "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}",
                        vipPayParam.payID, vipPayParam.prize, pluginID, vipPayParam.curPriceFromApp,
                        vipPayParam.curCurrencyCodeFromApp, vipPayParam.payDataInfo.m_nDiamond,
                        vipPayParam.payDataInfo.m_nType, vipPayParam.directID);

                    SDKYapParam sdkyapparam = ModelLayer.Instance.vipData.GetCurSDKPayParamNew(vipPayParam.payID,
                        vipPayParam.prize, pluginID, vipPayParam.curPriceFromApp, vipPayParam.curCurrencyCodeFromApp,
                        vipPayParam.payDataInfo.m_nDiamond, "", vipPayParam.payDataInfo.m_nType, vipPayParam.directID);

                    LSLog.LogFormat(LSLogTag.None, "购买元宝 Product_Id:{0} Product_Price:{1}",
                        sdkyapparam.Product_Id, sdkyapparam.Product_Price);
                    Global.Messenger.Broadcast(GMsgID.SDK, "yapForProduct",
                        ConfigData.appYearFlag,
                        ConfigData.useYearFlag,
                        ConfigData.useInlandYearflag,
                        sdkyapparam);
                    return;
                }
                // Other regions open the common pay dialog with the price, and the purchase runs
                // only in its confirm callback.
                int payID2 = directBuyModel.GetPayID(directId);
                VipPayParam vipPayParam2 = ModelLayer.Instance.vipData.GetPayParam(payID2, "");
                Messenger.Broadcast(DgMsgID.UI_AddDialog, "UGUI_Common_GMPay_DialogCtrl", vipPayParam2.curPayPriceInfo,
                    vipPayParam2.payDataInfo.m_nPrice, new Action(() =>
                    {
                        // The pay id is resolved again when the player confirms. The cast assumes
                        // curView is set and its m_ctrl is a UGUI_battlePass_buyBPCtrl; otherwise
                        // the call throws.
                        int diabuypayID = directBuyModel.GetPayID(directId);
                        (curView.m_ctrl as UGUI_battlePass_buyBPCtrl).VIPPay(directId, diabuypayID);
                    }));
            }
            else if (curConfig.buy_type == 2)
            {
                // Item id of the currency the price is paid in, checked against the bag count
                // below.
                int itemId = 54;
                int curvPay = 0;
                if (curRewardType == BattlePassRewardType.BattlePass1)
                    {
                        curvPay = curConfig.extra_price;
                    }
                    else if (myType == BattlePassRewardType.BattlePass1)
                    {
                        curvPay = curConfig.upgrade_ultra_price;
                    }
                    else
                    {
                        curvPay = curConfig.ultra_price;
                    }
                
                // Without enough currency no purchase is made, and a dialog to obtain more opens
                // instead.
                if (ModelLayer.Instance.bagModelData.getItemCount(itemId) < curvPay)
                {
                    // The dialog receives the whole price, not the shortfall.
                    int itemACount = curvPay;
                    // GetOpenPay chooses between the gift store buy prompt and the bag's
                    // item-source dialog.
                    if (directBuyModel.GetOpenPay())
                    {
                        Global.Messenger.Broadcast(DgMsgID.UI_AddDialog, "UGUI_giftStore_buyTipsDialogCtrl", itemId,
                            itemACount);
                    }
                    else
                    {
                        Item iten = new Item();
                        iten.item_id = itemId;
                        Messenger.Broadcast(DgMsgID.UI_AddDialog, "UGUI_Bag_dialogCtrl",
                            iten, itemOperationType.itemOperation_Get, -1);
                    }
                }
                else
                {
                    // BPType tells buyBP which purchase was made: 1 for tier 1, 3 for upgrading
                    // from tier 1 to tier 2, and 2 for tier 2 bought outright.
                    int BPType = 1;
                    if (curRewardType == BattlePassRewardType.BattlePass1)
                    {
                        BPType = 1;
                    }
                    else if (myType == BattlePassRewardType.BattlePass1)
                    {
                        BPType = 3;
                    }
                    else
                    {
                        BPType = 2;
                    }

                    string str = "";
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_item_buy_confirm", ref str);
                    // The purchase waits until the player confirms. The dialog text comes from the
                    // key_item_buy_confirm language entry, and the dialog has no cancel action.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.UI_AddDialog, "UE_Common_tipsDialogCtrl",
                        new object[] { GameModel.TipsDialogType.CONFIRM,
                        new GameModel.TipsDialogUIData(str, () =>
                        {
                            (curView.m_ctrl as UGUI_battlePass_buyBPCtrl).buyBP(curConfig.id,
                                BPType);
                        }, null) });
                }
            }
        }
    }
}
