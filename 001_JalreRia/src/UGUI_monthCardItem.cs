/*
 * Renders one month card entry and turns its button clicks into purchase, renewal, reward-claim
 * and info requests. InitView runs once per card: it registers two red-point nodes, picks the
 * title and artwork by card type, fills the daily-reward strip and shows the total reward. It then
 * calls refreshUI, which rebuilds the upper reward strip and sets the button states from
 * expire_at, daily_reward_count and buy_type. refreshUI stores itemData and day, which the click
 * handlers read later. Purchases and claims go through the parent view's UGUI_MonthCard_mainCtrl
 * or through broadcast dialogs.
 */
using Global;
using GameData;
using GameModel;
using protocol;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_monthCardItem : UE_monthCardItem_base
    {
        /// <summary>
        /// Icons built by refreshUI for the upper strip. The list collects both the first-purchase
        /// reward icons and the regular reward_list icons, and all of them take the fristRewardgray
        /// state at the end of refreshUI.
        /// </summary>
        List<UEItemIcon> fristRewardList = new List<UEItemIcon>();
        /// <summary>
        /// Daily reward icons are built once in InitView. refreshUI does not rebuild them; it only
        /// sets their selected state from setIcongray.
        /// </summary>
        List<UEItemIcon> dailyRewardList = new List<UEItemIcon>();

        /// <summary>
        /// Card data from the latest refreshUI call. The click handlers read buy_type, price and
        /// direct_buy_id from it, so no button may fire before InitView.
        /// </summary>
        MonthCardInfo itemData;

        /// <summary>
        /// Owning view, set in InitView. The purchase and claim handlers cast it to
        /// UGUI_MonthCard_main and its m_ctrl to UGUI_MonthCard_mainCtrl. With any other view type
        /// those casts yield null and the call throws.
        /// </summary>
        private UGUIBase parentView;

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public MonthCardType GetMonthCardType()
        {
            if (itemData != null)
            {
                return (MonthCardType)itemData.type;
            }
            else
            {
                // Before any card data has been set, Baigujing is reported as the type.
                return MonthCardType.MonthCardType_Baigujing;
            }
        }

        /// <summary>
        /// Red-point nodes for con_hongdian and con_hongdian_1. They are created in InitView and
        /// refreshed at the start of every refreshUI call. Both stay null when InitView gets no
        /// condition or the view lacks con_hongdian.
        /// </summary>
        RedPointNode node;
        RedPointNode node1;
        /// <summary>
        /// Rebuilds the upper reward strip and picks the button set: expire_at 0 means never bought
        /// and shows the price button. An expired card with no pending daily rewards shows the
        /// price again, and an expired card with pending rewards shows the claim button. An active
        /// card shows the claim button or the greyed claimed button, and uses the renew panel when
        /// fewer than 7 days remain. Both gray flags are decided along the way and applied to the
        /// icon lists at the end.
        /// </summary>
        public void refreshUI(MonthCardInfo data)
        {
            if (node != null)
            {
                node.Refresh();
            }

            if (node1 != null)
            {
                node1.Refresh();
            }
            itemData = data;
            cont_jiangli_xinxiScrollView.itemCount = 0;
            fristRewardList.Clear();
            Transform content = cont_jiangli_xinxiScrollView.scrollRect.content;
            // First-purchase rewards are listed when the card was never bought or its first reward
            // is still claimable. Each of them is marked with SetItemShowFrist.
            if (data.expire_at == 0 || data.first_reward_can_receive)
            {
                for (int i = 0; i < data.first_reward.Count; ++i)
                {
                    // Each icon comes from GetItemIconInPool under the scroll content at scale
                    // 0.6. Its ItemData gets the template id, then UpdateItemData(false), then the
                    // reward count.
                    UEItemIcon item = UEItemIcon.GetItemIconInPool(content, new Vector3(0.6f, 0.6f, 0.6f));
                    RewardInfo rewardInfo = data.first_reward[i];
                    ItemData info = new ItemData();
                    info.m_nItemID = rewardInfo.template_id;
                    info.UpdateItemData(false);
                    info.count = rewardInfo.count;
                    fristRewardList.Add(item);
                    item.Show(info, true);
                    item.SetItemShowFrist(true);
                }
            }
            // Regular rewards are always appended after any first-purchase ones, into the same
            // list.
            for (int i = 0; i < data.reward_list.Count; ++i)
            {
                UEItemIcon item = UEItemIcon.GetItemIconInPool(content, new Vector3(0.6f, 0.6f, 0.6f));
                RewardInfo rewardInfo = data.reward_list[i];
                ItemData info = new ItemData();
                info.m_nItemID = rewardInfo.template_id;
                info.UpdateItemData(false);
                info.count = rewardInfo.count;
                fristRewardList.Add(item);
                item.Show(info, true);
            }
            // With more than 3 icons, the content width is set to fit each icon at 120 units plus
            // the layout spacing. For example, 5 icons with spacing 10 give (120 + 10) * 5 = 650.
            // With 3 or fewer icons, the content takes the scroll view's own size.
            if (fristRewardList.Count > 3)
            {
                Vector2 size = cont_jiangli_xinxiScrollView.GetComponent<RectTransform>().GetUISize();
                HorizontalLayoutGroup horizontalLayoutGroup = cont_jiangli_xinxiScrollView.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
                size.x = ((120 + horizontalLayoutGroup.spacing) * (Mathf.CeilToInt(fristRewardList.Count)));
                cont_jiangli_xinxiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else 
            { 
                Vector2 size = cont_jiangli_xinxiScrollView.GetComponent<RectTransform>().GetUISize();
                cont_jiangli_xinxiScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            // Both flags start false. fristRewardgray is set for a bought card whose first reward
            // can no longer be claimed. The never-bought and expired branches below clear it
            // again, so it only survives for an active card.
            bool setIcongray = false;
            bool fristRewardgray = false;
            if (data.expire_at != 0 && !data.first_reward_can_receive)
            {
                fristRewardgray = true;
            }
            //发包时间和有效时长为0为尚未购买
            if (data.expire_at == 0)
            {
                btn_BTN_jiage.gameObject.SetActive(true);
                // The price comes from the VIP pay info for the pay id mapped from direct_buy_id.
                // buy_type 1 formats it with the "Yuan" prompt template and hides the icon.
                // buy_type 2 shows "x" plus itemData.price with the icon. Any other buy_type
                // leaves the previous text.
                int cardPayID = directBuyModel.GetPayID(data.direct_buy_id);
                VIPPayDataInfo payDataInfo = vipData.GetVIPPayInfo(cardPayID);
                txt_zhuangtai_h22_t1.gameObject.SetActive(true);
                 txt_zhuangtai_h22_t1.GetComponent<UGUITMPHDLabel>().text = "KEY_525";
                if (data.buy_type == 1)
                {
                    btn_BTN_jiageText.text = String.Format(PromptData.GetPrompt("Yuan"), payDataInfo.m_nPrice.ToString());
                    btn_BTN_icon.Visible(false);
                }
                else if (data.buy_type == 2)
                {
                    btn_BTN_jiageText.text = String.Format("x{0}", itemData.price.ToString());
                    btn_BTN_icon.Visible(true);
                }
                // An unbought card shows only the price button; both claim buttons and the renew
                // panel are hidden.
                btn_BTN_lingqu.gameObject.SetActive(false);
                btn_BTN_yilingqu.gameObject.SetActive(false);
                con_bath.gameObject.SetActive(false);
                setIcongray = false;
                fristRewardgray = false;
            }
            //发包时间和有效时长不为0为购买过
            else
            {
                //已过期
                if (data.expire_at < TimeUtil.TimeStamp)
                {
                    fristRewardgray = false;
                    if (data.daily_reward_count == 0)
                    {
                        btn_BTN_jiage.gameObject.SetActive(true);
                        int cardPayID = directBuyModel.GetPayID(data.direct_buy_id);
                        VIPPayDataInfo payDataInfo = vipData.GetVIPPayInfo(cardPayID);
                        txt_zhuangtai_h22_t1.gameObject.SetActive(true);
                        txt_zhuangtai_h22_t1.GetComponent<UGUITMPHDLabel>().text = "KEY_525";
                        if (data.buy_type == 1)
                        {
                            btn_BTN_jiageText.text = String.Format(PromptData.GetPrompt("Yuan"), payDataInfo.m_nPrice.ToString());
                            btn_BTN_icon.Visible(false);
                        }
                        else if (data.buy_type == 2)
                        {
                            btn_BTN_jiageText.text = String.Format("x{0}", itemData.price.ToString());
                            btn_BTN_icon.Visible(true);
                        }
                        btn_BTN_lingqu.gameObject.SetActive(false);
                        btn_BTN_yilingqu.gameObject.SetActive(false);
                        con_bath.gameObject.SetActive(false);
                        setIcongray = false;
                    }
                    else
                    {
                        // Expired with rewards pending: the price button is hidden and the claim
                        // button is shown, so accrued rewards can still be taken. The
                        // accrued-count text appears from 2 pending rewards upward.
                        btn_BTN_jiage.gameObject.SetActive(false);
                        int cardPayID = directBuyModel.GetPayID(data.direct_buy_id);
                        VIPPayDataInfo payDataInfo = vipData.GetVIPPayInfo(cardPayID);
                        if (data.daily_reward_count == 1)
                        {
                            txt_zhuangtai_h22_t1.gameObject.SetActive(false);
                        }
                        else
                        {
                            txt_zhuangtai_h22_t1.gameObject.SetActive(true);
                            // key starts as "{0}", so the bare count is shown if the lookup leaves
                            // it unchanged. Otherwise the localized template receives
                            // daily_reward_count, for example 3.
                            string key = "{0}";
                            DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_reward_accrued", ref key);
                            txt_zhuangtai_h22_t1.GetComponent<UGUITMPHDLabel>().text = string.Format(key, data.daily_reward_count);
                        }
                        if (data.buy_type == 1)
                        {
                            btn_BTN_jiageText.text = String.Format(PromptData.GetPrompt("Yuan"), payDataInfo.m_nPrice.ToString());
                            btn_BTN_icon.Visible(false);
                        }
                        else if (data.buy_type == 2)
                        {
                            btn_BTN_jiageText.text = String.Format("x{0}", itemData.price.ToString());
                            btn_BTN_icon.Visible(true);
                        }
                        btn_BTN_lingqu.gameObject.SetActive(true);
                        btn_BTN_yilingqu.gameObject.SetActive(false);
                        con_bath.gameObject.SetActive(false);
                        setIcongray = false;
                    }
                }
                //未过期
                else
                {
                    
                    // Active card: zero or one pending reward hides the accrued text, and two or
                    // more show it.
                    if (data.daily_reward_count <= 1)
                    {
                        txt_zhuangtai_h22_t1.gameObject.SetActive(false);
                    }
                    else
                    {
                        txt_zhuangtai_h22_t1.gameObject.SetActive(true);
                        string key = "{0}";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_monthcard_reward_accrued", ref key);
                        txt_zhuangtai_h22_t1.GetComponent<UGUITMPHDLabel>().text = string.Format(key, data.daily_reward_count);
                    }

                    btn_BTN_jiage.gameObject.SetActive(false);
                    //距离失效时长
                    long expireTime = (data.expire_at - TimeUtil.TimeStamp);
                    day = (int)(expireTime / 86400);
                    // Under 7 days, the regular claim buttons are hidden. The con_bath panel is
                    // shown instead, with its own claim buttons and the remaining-days text.
                    if (day < 7)
                    {
                        //距离失效时长
                        string key = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("KEY_916", ref key);
                        string key1 = "";
                        DataLayer.Instance.languageData.GetLanguageTextValue("key_Designation_TimeDay", ref key1);
                        string str1 = string.Format(key1, day);
                        // The text joins the KEY_916 phrase with the day count formatted by the
                        // key_Designation_TimeDay template.
                        txt_shengyu_h28_t1.text = string.Format("{0}{1}", key, str1);
                        btn_BTN_lingqu.gameObject.SetActive(false);
                        btn_BTN_yilingqu.gameObject.SetActive(false);
                        con_bath.gameObject.SetActive(true);
                        // With rewards pending, the panel's claim button shows. With none, its
                        // claimed button shows greyed and setIcongray marks the daily icons.
                        if (data.daily_reward_count > 0)
                        {
                            btn_BTN_lingqu_1.gameObject.SetActive(true);
                            btn_BTN_yilingqu_1.gameObject.SetActive(false);
                            setIcongray = false;
                        }
                        else
                        {
                            btn_BTN_lingqu_1.gameObject.SetActive(false);
                            btn_BTN_yilingqu_1.gameObject.SetActive(true);
                            btn_BTN_yilingqu_1.SetGray(true);
                            setIcongray = true;
                        }
                    }
                    else
                    {
                        // The same choice is made with the regular buttons when 7 or more days
                        // remain.
                        if (data.daily_reward_count > 0)
                        {
                            btn_BTN_lingqu.gameObject.SetActive(true);
                            btn_BTN_yilingqu.gameObject.SetActive(false);
                            setIcongray = false;
                        }
                        else
                        {
                            btn_BTN_lingqu.gameObject.SetActive(false);
                            btn_BTN_yilingqu.gameObject.SetActive(true);
                            btn_BTN_yilingqu.SetGray(true);
                            setIcongray = true;
                        }
                        con_bath.gameObject.SetActive(false);
                    }
                }
            }
            // The flags reach the icons through SetItemSelected only here, so every branch above
            // must set them before this point.
            for (int i = 0; i < dailyRewardList.Count; ++i)
            {
                dailyRewardList[i].SetItemSelected(setIcongray);
            }
            for (int i = 0; i < fristRewardList.Count; ++i)
            {
                fristRewardList[i].SetItemSelected(fristRewardgray);
            }
        }

        /// <summary>
        /// Must run once before refreshUI or any click. The red-point group is
        /// "Mall.Mall_&lt;mallId&gt;", with keys "&lt;keyStr&gt;_1" and "&lt;keyStr&gt;_2". For
        /// example, mallId 4 and keyStr "card" give Mall.Mall_4 with card_1 and card_2. The nodes
        /// are not refreshed here, because the refreshUI call at the end refreshes them.
        /// </summary>
        public void InitView(MonthCardInfo data, int mallId, string keyStr, RedPointCondition condition, UGUIBase view)
        {
            if (con_hongdian != null)
            {
                con_hongdian.Visible(false);
                //增加红点
                if (condition != null)
                {
                    // P1月卡的特权礼包和基础礼包需要根据id区分红点
                    node = RedPointManager.Instance().InsertRedPoint(String.Format("{0}.{1}", "Mall", string.Format("Mall_{0}", mallId)), string.Format("{0}_1", keyStr), con_hongdian.gameObject, condition);
                    node1 = RedPointManager.Instance().InsertRedPoint(String.Format("{0}.{1}", "Mall", string.Format("Mall_{0}", mallId)), string.Format("{0}_2", keyStr), con_hongdian_1.gameObject, condition);
                }
            }
            // Both lists are cleared before the daily icons are added. refreshUI later clears and
            // refills fristRewardList again.
            dailyRewardList.Clear();
            fristRewardList.Clear();
            parentView = view;
            MonthCardType type = (MonthCardType)data.type;
            // Only the Normal type uses the s2 title sprite; every other type uses s1.
            view.SetLanguageSprite(img_title, "nobattle", type == MonthCardType.MonthCardType_Normal? "text_monthcardTitle_s2": "text_monthcardTitle_s1");
            // Baigujing cards show the first background with the half-body drawing, quality frame
            // and name sprite. Any other type shows the second background with a chest sprite.
            if (type == MonthCardType.MonthCardType_Baigujing)
            {
                cont_di01.gameObject.SetActive(true);
                cont_di02.gameObject.SetActive(false);
                view.SetSprite(img_drawing_half_baigujing, "halfbody_atlas", "drawing_half_baigujing", false);

                int buddyTempId = 30; //探花白骨精
                BuddyJH jh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(buddyTempId);
                string spriteName = "";
                // The buddy's grade picks the quality frame: S, A and B grades map to their own
                // frames, and any other grade falls back to the S frame. jh is used without a
                // check, so template 30 must exist.
                switch (jh.grade)
                {
                    case EntityGrade.EntityGrade_SSSRare:
                        spriteName = "RoleQuality_S_119x119";
                        break;
                    case EntityGrade.EntityGrade_AvatarRare:
                        spriteName = "RoleQuality_A_119x119";
                        break;
                    case EntityGrade.EntityGrade_BRare:
                        spriteName = "RoleQuality_B_119x119";
                        break;
                    default:
                        spriteName = "RoleQuality_S_119x119";
                        break;
                }
                view.SetSprite(img_cmn_role_pinzhi03, "uicommon_atlas", spriteName, false);
                // "#00" pads to two digits, so 30 gives "name_30" and a one-digit id such as 7
                // would give "name_07".
                view.SetLanguageSprite(img_name01_size35, "nobattle", string.Format("name_{0}", buddyTempId.ToString("#00")));
                img_name01_size35.transform.localScale = Vector3.one * 0.35f;
            }
            else
            {
                cont_di01.gameObject.SetActive(false);
                cont_di02.gameObject.SetActive(true);
                view.SetSprite(img_baoxiang, "ugui_monthcard_atlas", "baoxiang_52", false);
            }

            Transform trans = cont_jiangli_xinxiScrollView_1.scrollRect.content;
            for (int i = 0; i < data.daily_reward.Count; ++i)
            {
                UEItemIcon item = UEItemIcon.GetItemIconInPool(trans, new Vector3(0.6f, 0.6f, 0.6f));
                RewardInfo rewardInfo = data.daily_reward[i];
                ItemData info = new ItemData();
                info.m_nItemID = rewardInfo.template_id;
                info.UpdateItemData(false);
                info.count = rewardInfo.count;
                item.Show(info, true);
                dailyRewardList.Add(item);
            }
            // Same width rule as the upper strip, but it counts the scroll view's itemCount rather
            // than the icons just added.
            if (cont_jiangli_xinxiScrollView_1.itemCount > 3)
            {
                Vector2 size = cont_jiangli_xinxiScrollView_1.GetComponent<RectTransform>().GetUISize();
                HorizontalLayoutGroup horizontalLayoutGroup = cont_jiangli_xinxiScrollView_1.GetComponent<ScrollRect>().content.GetComponent<HorizontalLayoutGroup>();
                size.x = ((120 + horizontalLayoutGroup.spacing) * (Mathf.CeilToInt(cont_jiangli_xinxiScrollView_1.itemCount)));
                cont_jiangli_xinxiScrollView_1.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else
            {
                Vector2 size = cont_jiangli_xinxiScrollView_1.GetComponent<RectTransform>().GetUISize();
                cont_jiangli_xinxiScrollView_1.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            // Only the first reward_total entry is shown: its count as "x<count>", plus its item
            // icon at half scale. The icon is found through the item table and the atlas for its
            // item type. An empty reward_total leaves these untouched.
            if (data.reward_total.Count > 0)
            {
                txt_shuliang_h34_tmptxt.text = string.Format("x{0}", data.reward_total[0].count);
                int itemPeizhi_id = data.reward_total[0].template_id;
                Tableload.StrucCTblItem itemPeizhi = tablemgr.Instance.g_oTblItem.Get(itemPeizhi_id);
                string atlasName = UEItemIcon.GetAtlasNameByType(itemPeizhi.m_nType);
                view.SetSprite(img_10_size60, atlasName, itemPeizhi.m_strIcon, true);
                img_10_size60.transform.localScale = Vector3.one * 0.5f;
            }
            // refreshUI runs last, so that itemData, the red points, the upper strip and the
            // button states all reflect data.
            refreshUI(data);
        }

        public override void On_ClickBtn_BTN_yilingqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_yilingqu(btnGo);
            // Tapping the claimed button only shows prompt tip 3320.
            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_Prompt_TipsCtrl", 3320);
        }

        /// <summary>
        /// buy_type 1 goes through the pay flow. buy_type 2 compares the bag count of item 54 with
        /// itemData.price. Any other value does nothing.
        /// </summary>
        public override void On_ClickBtn_BTN_jiage(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_jiage(btnGo);
            if (itemData.buy_type == 1)
            {
                //外国版走Yap支付
                if (GameConfig.nation == eNation.EUR)
                {
                    int cardPayID =directBuyModel.GetPayID(itemData.direct_buy_id);
                    string baseID = "37";
                    GameModel.VipPayParam yearparam = GameModel.ModelLayer.Instance.vipData.GetPayParam(cardPayID, "");
                    yearparam.directID = itemData.direct_buy_id.ToString();
                    LSLog.LogFormat(LSLogTag.Common, "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}",
                   yearparam.payID, yearparam.prize, baseID, yearparam.curPriceFromApp, yearparam.curCurrencyCodeFromApp, yearparam.payDataInfo.m_nDiamond, yearparam.payDataInfo.m_nType, yearparam.directID);
                    SDKYapParam yapparam = GameModel.ModelLayer.Instance.vipData.GetCurSDKPayParamNew(yearparam.payID, yearparam.prize, baseID, yearparam.curPriceFromApp, yearparam.curCurrencyCodeFromApp, yearparam.payDataInfo.m_nDiamond, "", yearparam.payDataInfo.m_nType, yearparam.directID);

                    LSLog.LogFormat(LSLogTag.Common, "购买元宝 Product_Id:{0} Product_Price:{1}", yapparam.Product_Id, yapparam.Product_Price);
                    Messenger.Broadcast<string, object>(GMsgID.GMsgID_YapPayCtrl, "yapForProduct", new object[] { ConfigData.appYearFlag, ConfigData.useYearFlag, ConfigData.useInlandYearflag, yapparam });
                    return;
                }

                {
                    // Otherwise a pay dialog is shown with the current price info and the price.
                    // VIPPay on the main controller runs only when the dialog invokes the
                    // callback, and the pay id is looked up again at that moment.
                    int cardPayID = directBuyModel.GetPayID(itemData.direct_buy_id);
                    GameModel.VipPayParam payParam = GameModel.ModelLayer.Instance.vipData.GetPayParam(cardPayID, "");
                    Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_Common_GMPay_DialogCtrl",
                        new object[] { payParam.curPayPriceInfo, payParam.payDataInfo.m_nPrice, new System.Action(() =>
                        {
                            int payID = directBuyModel.GetPayID(itemData.direct_buy_id);
                             ((parentView as UGUI_MonthCard_main).m_ctrl as UGUI_MonthCard_mainCtrl).VIPPay(itemData.direct_buy_id, payID);
                        })});
                    return;
                }
            }
            else if (itemData.buy_type == 2)
            {
                int cost = itemData.price;
                int ownItemId = 54;
                long ownItemCount = GameModel.ModelLayer.Instance.bagModelData.getItemCount(ownItemId);
                // When the bag holds less than the price, the shortfall is passed on; for example,
                // a price of 300 with 120 owned gives changeNeed 180. GetOpenPay then chooses
                // between the buy-tips dialog with that shortfall and the bag dialog for getting
                // item 54. With enough owned, MonthCardBuyRequest is sent for direct_buy_id.
                if (ownItemCount < cost) //钻石不足
                {
                    int changeNeed = (int)(cost - ownItemCount);
                    if (directBuyModel.GetOpenPay())
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_giftStore_buyTipsDialogCtrl",
                            new object[] { ownItemId, changeNeed });
                    }
                    else
                    {
                        //ITEM OPEN
                        Item item = new Item();
                        item.item_id = ownItemId;
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_Bag_dialogCtrl",
                                   new object[] { item, itemOperationType.itemOperation_Get, -1 });
                    }
                }
                else //钻石足够
                {
                    ((parentView as UGUI_MonthCard_main).m_ctrl as UGUI_MonthCard_mainCtrl).MonthCardBuyRequest(this.itemData.direct_buy_id);
                }
            }
        }

        /// <summary>
        /// Sends the daily-reward request for this card's direct_buy_id through the main
        /// controller. Nothing here changes the buttons; they change on the next refreshUI call.
        /// </summary>
        public override void On_ClickBtn_BTN_lingqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_lingqu(btnGo);
            ((parentView as UGUI_MonthCard_main).m_ctrl as UGUI_MonthCard_mainCtrl).SendGetMonthCardDailyRewardRequest(itemData.direct_buy_id);
        }

        /// <summary>
        /// Renewal runs the same purchase flow as the price button, branch for branch, for this
        /// card's direct_buy_id.
        /// </summary>
        public override void On_ClickBtn_BTN_xvfei(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_xvfei(btnGo);
            if (itemData.buy_type == 1)
            {
                //外国版走Yap支付
                if (GameConfig.nation == eNation.EUR)
                {
                    int cardPayID =directBuyModel.GetPayID(itemData.direct_buy_id);
                    string baseID = "37";
                    GameModel.VipPayParam yearparam = GameModel.ModelLayer.Instance.vipData.GetPayParam(cardPayID, "");
                    yearparam.directID = itemData.direct_buy_id.ToString();
                    LSLog.LogFormat(LSLogTag.Common, "购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}",
                   yearparam.payID, yearparam.prize, baseID, yearparam.curPriceFromApp, yearparam.curCurrencyCodeFromApp, yearparam.payDataInfo.m_nDiamond, yearparam.payDataInfo.m_nType, yearparam.directID);
                    SDKYapParam yapparam = GameModel.ModelLayer.Instance.vipData.GetCurSDKPayParamNew(yearparam.payID, yearparam.prize, baseID, yearparam.curPriceFromApp, yearparam.curCurrencyCodeFromApp, yearparam.payDataInfo.m_nDiamond, "", yearparam.payDataInfo.m_nType, yearparam.directID);

                    LSLog.LogFormat(LSLogTag.Common, "购买元宝 Product_Id:{0} Product_Price:{1}", yapparam.Product_Id, yapparam.Product_Price);
                    Messenger.Broadcast<string, object>(GMsgID.GMsgID_YapPayCtrl, "yapForProduct", new object[] { ConfigData.appYearFlag, ConfigData.useYearFlag, ConfigData.useInlandYearflag, yapparam });
                    return;
                }

                {
                    int cardPayID = directBuyModel.GetPayID(itemData.direct_buy_id);
                    GameModel.VipPayParam payParam = GameModel.ModelLayer.Instance.vipData.GetPayParam(cardPayID, "");
                    Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_Common_GMPay_DialogCtrl",
                        new object[] { payParam.curPayPriceInfo, payParam.payDataInfo.m_nPrice, new System.Action(() =>
                        {
                            int payID = directBuyModel.GetPayID(itemData.direct_buy_id);
                             ((parentView as UGUI_MonthCard_main).m_ctrl as UGUI_MonthCard_mainCtrl).VIPPay(itemData.direct_buy_id, payID);
                        })});
                    return;
                }
            }
            else if (itemData.buy_type == 2)
            {
                int cost = itemData.price;
                int ownItemId = 54;
                long ownItemCount = GameModel.ModelLayer.Instance.bagModelData.getItemCount(ownItemId);
                //钻石不足
                if (ownItemCount < cost)
                {
                    int changeNeed = (int)(cost - ownItemCount);
                    if (directBuyModel.GetOpenPay())
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_giftStore_buyTipsDialogCtrl",
                            new object[] { ownItemId, changeNeed });
                    }
                    else
                    {
                        //ITEM OPEN
                        Item item = new Item();
                        item.item_id = ownItemId;
                        Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_Bag_dialogCtrl",
                                   new object[] { item, itemOperationType.itemOperation_Get, -1 });
                    }
                }
                else//直接购买
                {
                    ((parentView as UGUI_MonthCard_main).m_ctrl as UGUI_MonthCard_mainCtrl).MonthCardBuyRequest(this.itemData.direct_buy_id);
                }
            }
        }

        /// <summary>
        /// Opens the renew dialog with the card data and day. day holds the value from the last
        /// active-card refresh, or its initial 1.
        /// </summary>
        public override void On_ClickBtn_chakan_size70(GameObject btnGo){
            base.On_ClickBtn_chakan_size70(btnGo);
            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_MonthCard_renewDialogCtrl", 
                new object[] { itemData, day });
        }

        public override void On_ClickBtn_xinxi(GameObject btnGo)
        {
            base.On_ClickBtn_xinxi(btnGo);
            Tableload.StrucCTblMonthCard monthCard = tablemgr.Instance.g_oTblMonthCard.Get(itemData.direct_buy_id);
            RoleTipsInfo tipsInfo = new RoleTipsInfo();
            tipsInfo.iTemplateID = 0;
            // The month card table row keyed by direct_buy_id supplies the tip text. Its
            // semicolons are turned into commas, and it is shown as a common description at the
            // button's position.
            tipsInfo.tipsInfo = monthCard.m_strTips.Replace(";",",");
            tipsInfo.TipsType = TipsType.CommonDesc;
            tipsInfo.v= btnGo.transform.position;
            Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_ShowDialog, "UGUI_SkillTipsCtrl", tipsInfo);
        }

        /// <summary>
        /// Shortcut to the model layer's DirectBuyModel. It maps direct_buy_id to a pay id and
        /// answers GetOpenPay.
        /// </summary>
        DirectBuyModel directBuyModel
        {
            get
            {
                return ModelLayer.Instance.directBuyModel;
            }
        }
        //VIP模块
        public VIPData vipData
        {
            get
            {
                return ModelLayer.Instance.vipData;
            }
        }
        /// <summary>
        /// Whole days left. It is set only in refreshUI's active-card branch, so other states keep
        /// the previous value, starting at 1.
        /// </summary>
        int day = 1;
    }


}
