/*
 * Shows a purchase dialog for one battle-pass shop item and keeps the chosen quantity, its price
 * and the button states in step. Show unpacks the item, the season pass id and the count already
 * bought. It then fills in the icon, name, description and owned amount, and sets up a quantity
 * slider bounded by leftNum and rightNum. The +/- buttons and the slider all change
 * curOperationNum and then call RefreshNum, which uses GetCanBuy to recompute the cost and grey
 * out controls. Confirm sends the purchase through UGUI_battlePass_storeDialogCtrl.ShopBuy, and
 * after a successful reply the controller calls OperationEnd to close the dialog. Every handler
 * reads info and the bounds, so Show must have run with valid data first.
 */
using GameData;
using GameModel;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    #region 界面
    public class UGUI_battlePass_storeDialog : UE_goldStore_dialog
    {
        #region 需要的数据
        /// <summary>
        /// Quantity the player has currently selected; the +/- handlers keep it inside the slider's
        /// minValue..maxValue range.
        /// </summary>
        long curOperationNum = 1;
        /// <summary>
        /// Lower quantity bound: 1, or 0 when the player cannot afford even one unit.
        /// </summary>
        long leftNum;
        /// <summary>
        /// Upper quantity bound: the smaller of the purchases left under the limit and the units
        /// the player can afford.
        /// </summary>
        long rightNum;

        /// <summary>
        /// Season pass id from Show; it is only passed on to ShopBuy.
        /// </summary>
        int seasonBattlePassId;

        /// <summary>
        /// Times this item was already bought; subtracted from info.max_buy_count to get the
        /// remaining purchases.
        /// </summary>
        long buyNum;

        //商品数据
        protocol.BattlePassShopConf.Item info;
        #endregion
        #region UI
        public override bool Create()
        {
            return OnCreate();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Expects object[]{item, int pass id, long bought count}; unboxing casts need those
            // exact boxed types, so a boxed int in the third slot would throw
            // InvalidCastException.
            object[] data = arg as object[];
            if (data != null)
            {
                if (data.Length > 1)
                {
                    info = data[0] as protocol.BattlePassShopConf.Item;
                    seasonBattlePassId = (int)data[1];
                    buyNum = (long)data[2];
                    //道具信息
                    Tableload.StrucCTblItem itemInfo = tablemgr.Instance.g_oTblItem.Get(info.reward_item_id);
                    //构造图集
                    string atlas = UEItemIcon.GetAtlasNameByType(itemInfo.m_nType);
                    //剩余次数
                    long leftTimes = info.max_buy_count - buyNum;
                    //碎片
                    if (itemInfo.m_nType == (int)global::ItemType.Fragment)
                    {
                        // The fragment marker appears only for fragment-type items.
                        img_suipian.gameObject.SetActive(true);
                    }
                    else
                    {
                        img_suipian.gameObject.SetActive(false);
                    }
                    // Hero and fragment items draw on the second icon image, and all other items
                    // on the first; both use the atlas chosen by item type.
                    if (itemInfo.m_nType == (int)global::ItemType.Hero || itemInfo.m_nType == (int)global::ItemType.Fragment)
                    {
                        img_126_size140.gameObject.SetActive(false);
                        img_wj_sunwukong_size140.gameObject.SetActive(true);
                        GameData.EntityTempData leadInfo = DataLayer.Instance.entityTempData;
                        SetSprite(img_wj_sunwukong_size140, atlas, itemInfo.m_strIcon);
                    }
                    else
                    {
                        img_126_size140.gameObject.SetActive(true);
                        img_wj_sunwukong_size140.gameObject.SetActive(false);
                        SetSprite(img_126_size140, atlas, itemInfo.m_strIcon);
                    }

                    //当前道具数量
                    long leftNumItem = bagModelData.getItemCount(info.reward_item_id);
                    string txt_curItemNum = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1104", ref txt_curItemNum);
                    // Shows the localized prefix followed by how many of the reward item the
                    // player already owns.
                    txt_shuliang.text = string.Format("{0}{1}", txt_curItemNum, leftNumItem.ToString());

                    // The frame sprite name is built from quality, e.g. quality 3 gives
                    // "common_daojukuang3_yuan" in the bag atlas.
                    string nickEffectString = string.Format("common_daojukuang{0}_yuan", itemInfo.m_nQuality);
                    SetSprite(img_common_daojukuang_yuan, "ugui_bag_atlas", nickEffectString);
                    //设置道具名称
                    txt_mingzi_h40.GetComponent<UGUITMPHDLabel>().text = itemInfo.m_strName;
                    //设置道具描述
                    txt_shuoming_h30.GetComponent<UGUITMPHDLabel>().text = itemInfo.m_strItemDesc;

                    //可购买次数
                    int tem = CanBuyNum();
                    // Example: owning 250 of the currency at 100 per unit gives tem = 2 and
                    // leftNum = min(1, 2) = 1; with tem = 0, leftNum becomes 0.
                    leftNum = 1 > tem ? tem : 1;
                    // Continuing the example, max_buy_count 5 with 4 bought gives leftTimes = 1,
                    // so rightNum = min(1, 2) = 1.
                    rightNum = leftTimes > tem ? tem : leftTimes;

                    //获得数量
                    long getCout = info.reward_item_num < 0 ? 0 : info.reward_item_num;
                    // getCout clamps negative configured reward amounts to 0 before they are shown
                    // as "xN".
                    txt_shuliang_buy.text = string.Format("x{0}", getCout.ToString());

                    //设置slider属性
                    curOperationNum = leftNum;
                    txt_shuliang_left.text = leftNum.ToString();
                    txt_shuliang_right.text = rightNum.ToString();



                    // The slider bounds mirror leftNum/rightNum, so dragging and the +/- buttons
                    // share one range.
                    slider_shuliang_Slider.GetComponent<Slider>().minValue = leftNum;
                    slider_shuliang_Slider.GetComponent<Slider>().maxValue = rightNum;

                    // When rightNum is 0, nothing can be bought. Unity's Slider clamps the value
                    // into minValue..maxValue, so the assigned 1 ends up as 0.
                    if (rightNum == 0)
                    {
                        slider_shuliang_Slider.value = 1;
                    }
                    else
                    {
                        slider_shuliang_Slider.value = curOperationNum;
                    }

                    // With only one possible quantity, the handle is hidden so the slider cannot
                    // be dragged.
                    if (leftNum == rightNum)
                    {
                        slider_shuliang_Slider.GetComponent<Slider>().handleRect.gameObject.SetActive(false);
                    }
                    else
                    {
                        slider_shuliang_Slider.GetComponent<Slider>().handleRect.gameObject.SetActive(true);
                    }
                    // Must come after the bounds are set, because RefreshNum compares
                    // curOperationNum against leftNum and rightNum.
                    RefreshNum();
                }
            }
        }


        /// <summary>
        /// Units affordable with the consume currency, using integer division: 250 owned at 100
        /// each gives 2.
        /// </summary>
        int CanBuyNum()
        {
            return (int)(ModelLayer.Instance.bagModelData.getItemCount(info.consume_item_id) / info.consume_item_num);
        }


        /// <summary>
        /// Builds the "not enough" message. The two known currencies have dedicated language keys.
        /// Any other item formats a generic template with the item's name, which is itself used as
        /// a language key and localized first.
        /// </summary>
        string GetTips()
        {
            string tipsStr = "";
            switch (info.consume_item_id)
            {
                case (int)ITEM_ID.ITEM_ID_GOLDENBEAN:
                    DataLayer.Instance.languageData.GetLanguageTextValue("key_error_202_describe", ref tipsStr);
                    break;
                case (int)ITEM_ID.ITEM_ID_BLACKIRONTICKET:
                    DataLayer.Instance.languageData.GetLanguageTextValue("key_error_203_describe", ref tipsStr);
                    break;
                default:
                    string textStr = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue("key_Item_notenough", ref textStr);
                    Tableload.StrucCTblItem itemInfo = tablemgr.Instance.g_oTblItem.Get(info.consume_item_id);
                    string itemInfoStr = itemInfo.m_strName;
                    string intemInfoStr1 = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue(itemInfoStr, ref intemInfoStr1);
                    tipsStr = string.Format(textStr, intemInfoStr1);
                    break;
            }
            return tipsStr;
        }

        /// <summary>
        /// Besides answering whether the purchase is affordable, this writes the total price text
        /// and the currency icon, so RefreshNum relies on it for display. It returns false whenever
        /// rightNum is 0.
        /// </summary>
        bool GetCanBuy()
        {
            bool bres = true;
            if (rightNum == 0)
            {
                return false;
            }
            //购买消耗
            long rest = curOperationNum * info.consume_item_num;
            txt_shoumaijiage_h34.text = rest.ToString();
            //设置图片
            Tableload.StrucCTblItem itemInfo = tablemgr.Instance.g_oTblItem.Get(info.consume_item_id);
            string atalsName = UEItemIcon.GetAtlasNameByType(itemInfo.m_nType);
            SetSprite(img_7_size40, atalsName, itemInfo.m_strIcon);
            // Only the two listed currencies are compared against the bag; for any other consume
            // item bres stays true.
            switch (info.consume_item_id)
            {
                case (int)ITEM_ID.ITEM_ID_GOLDENBEAN:
                    long curMoney = ModelLayer.Instance.bagModelData.getItemCount(info.consume_item_id);
                    if (rest <= curMoney)
                    {
                        bres = true;
                    }
                    else
                    {
                        bres = false;
                    }
                    break;
                case (int)ITEM_ID.ITEM_ID_BLACKIRONTICKET:
                    long curTicket = ModelLayer.Instance.bagModelData.getItemCount(info.consume_item_id);
                    if (rest <= curTicket)
                    {
                        bres = true;
                    }
                    else
                    {
                        bres = false;
                    }
                    break;
            }
            return bres;
        }

        /// <summary>
        /// Shows either the price group or the "insufficient" label and greys confirm to match. It
        /// also greys + at rightNum and - at leftNum, so when the bounds are equal both are grey.
        /// </summary>
        public void RefreshNum()
        {
            txt_UsageQuantity_h30.text = curOperationNum.ToString();
            //购买价格刷新
            if (GetCanBuy())
            {
                con_goumaijiage.gameObject.SetActive(true);
                txt_jiage_buzu_h34.gameObject.SetActive(false);
                btn_queren.SetGray(false);
            }
            else
            {
                con_goumaijiage.gameObject.SetActive(false);
                txt_jiage_buzu_h34.gameObject.SetActive(true);
                btn_queren.SetGray(true);
            }
            //增减限制
            if (curOperationNum == rightNum)
            {
                btn_jia.SetGray(true);
            }
            else
            {
                btn_jia.SetGray(false);
            }
            if (curOperationNum == leftNum)
            {
                btn_jian.SetGray(true);
            }
            else
            {
                btn_jian.SetGray(false);
            }
        }


        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);

        }
        #endregion
        #region 回收
        public override void Hide()
        {
            base.Hide();
        }
        public override void OnDestroy()
        {
            base.Destroy();
        }
        #endregion
        protected override void OnUpdate()
        {
            base.OnUpdate();
        }
        #region 按键事件
        public override void On_ClickBtn_jia(GameObject btnGo)
        {
            base.On_ClickBtn_jia(btnGo);
            // Increments by one up to the slider maximum and writes the value back so the slider
            // and the count stay synced.
            if (curOperationNum < slider_shuliang_Slider.GetComponent<Slider>().maxValue)
            {
                curOperationNum += 1;
                slider_shuliang_Slider.value = curOperationNum;
                RefreshNum();
            }
        }
        public override void On_ClickBtn_jian(GameObject btnGo)
        {
            base.On_ClickBtn_jian(btnGo);
            // Decrements by one down to the slider minimum, mirroring the + handler.
            if (curOperationNum > slider_shuliang_Slider.GetComponent<Slider>().minValue)
            {
                curOperationNum -= 1;
                slider_shuliang_Slider.value = curOperationNum;
                RefreshNum();
            }
        }
        public override void On_ClickBtn_queren(GameObject btnGo)
        {
            base.On_ClickBtn_queren(btnGo);
            // Affordability is checked again at click time; the quantity is narrowed to int for
            // the request.
            if (GetCanBuy())
            {
                //兑换
                (m_ctrl as UGUI_battlePass_storeDialogCtrl).ShopBuy(seasonBattlePassId, info.index, (int)curOperationNum);
            }
            else
            {
                string tipsStr = GetTips();
                Global.Messenger.Broadcast<string, object>((int)DgMsgID.DgMsgID_showprompttips, "UGUI_Prompt_TipsCtrl", tipsStr);
            }
        }
        /// <summary>
        /// Called by the controller only after a successful buy response. It closes this dialog and
        /// broadcasts a battle pass info refresh.
        /// </summary>
        public void OperationEnd()
        {
            //如果购买成功，则刷新container
            Global.Messenger.Broadcast<string>((int)DgMsgID.DgMsgID_SubUIBackToMain, "UGUI_battlePass_storeDialogCtrl");
            //主界面刷新
            Global.Messenger.Broadcast((int)DgMsgID.DgMsgID_BattlePassInfoRefresh);
        }
        /// <summary>
        /// Cancel closes the dialog with the same message as the close button, without buying.
        /// </summary>
        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_quxiao(btnGo);
            Global.Messenger.Broadcast<string>((int)DgMsgID.DgMsgID_SubUIBackToMain, "UGUI_battlePass_storeDialogCtrl");
        }
        /// <summary>
        /// Slider values are truncated to whole quantities, e.g. 2.7 becomes 2.
        /// </summary>
        public override void On_slider_shuliang_Slider(float value)
        {
            base.On_slider_shuliang_Slider(value);
            if (value != float.NaN)
            {
                curOperationNum = (int)value;
            }
            RefreshNum();
        }
        public override void On_ClickBtn_closedbtn(GameObject btnGo)
        {
            base.On_ClickBtn_closedbtn(btnGo);
            Global.Messenger.Broadcast<string>((int)DgMsgID.DgMsgID_SubUIBackToMain, "UGUI_battlePass_storeDialogCtrl");
        }
        #endregion

        /// <summary>
        /// Shortcut to the bag model, used to read how many of an item the player owns.
        /// </summary>
        BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData; }
        }
    }
    #endregion
}
