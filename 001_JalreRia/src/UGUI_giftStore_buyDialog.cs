/*
 * Drives the quantity picker for buying one store product. Show takes the product from the first
 * element of an object array and calls refreshView, which lays out the bundle's item icons, the
 * bought-count and name texts, and the slider bounds leftNum..rightNum. RefreshNum then recomputes
 * the total price, the price icon and the gray state of the +/- buttons. The +, - and slider
 * handlers change curOperationNum and call RefreshNum again. On confirm the bag is checked against
 * the total price: a shortfall opens either the recharge tips dialog or the bag dialog, and
 * otherwise the controller sends the purchase.
 */
using System;
using GameData;
using UnityEngine;
using UnityEngine.UI;
using protocol;

namespace JalreRia
{
    public class UGUI_giftStore_buyDialog : UE_ugui_giftStore_buyDialog
    {
        /// <summary>
        /// Set only in Show, so refreshView, RefreshNum and every click handler expect Show to have
        /// received a ProductItem first.
        /// </summary>
        private ProductItem curProductItem;
        // 左右数量
        private long leftNum;
        /// <summary>
        /// Upper bound of the quantity range, always capped by the remaining purchase allowance.
        /// </summary>
        private long rightNum;
        #region UE对应代码
        public override bool Create()
        {
            return this.OnCreate();
        }

        //数据显示在这里
        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
            // Anything other than an object array with a ProductItem at index 0 leaves
            // curProductItem as it was from the previous Show.
            object[] objArr = arg as object[];
            if (objArr != null)
            {
                if (objArr.Length > 0)
                {
                    curProductItem = objArr[0] as ProductItem;
                }
            }
            refreshView();
        }

        public void refreshView()
        {
            // Clears the list before new icons are taken from the pool and parented under the
            // scroll content.
            cont_ScrollView.itemCount = 0;
            Transform t = cont_ScrollView.scrollRect.content;
            // Sequential id per icon, from 0 up to items.Count - 1.
            int guid = 0;
            for (int i = 0; i < curProductItem.items.Count; ++i)
            {
                UEItemIcon itemicon = UEItemIcon.GetItemIconInPool(t, new Vector3(0.8f, 0.8f, 0.8f));
                //双属性道具，大小变化
                itemicon.SetItemSize(new Vector2(156, 156));
                ItemData itemData = new ItemData();
                itemData.m_nItemID = curProductItem.items[i].template_id;
                itemData.guid = guid;
                itemData.UpdateItemData();
                itemData.count = curProductItem.items[i].count;
                itemicon.Show(itemData, true);
                guid++;
            }

           
            
            // 已购买次数
            ProductBuyInfo productBuyInfo = GameModel.ModelLayer.Instance.vipData.GetProductBuyInfoByProductInfo(curProductItem);
            // A null buy record means the product was never bought, so it counts as 0.
            int buyTimes = productBuyInfo == null ? 0 : productBuyInfo.buy_times;
            string strBuyTipsText= "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Tips_BuyTimes_Desc", ref strBuyTipsText); 
            // With 2 bought out of a limit of 5, the title ends with "：2/5".
            txt_title_h34_t5.text = $"{strBuyTipsText}：{buyTimes}/{curProductItem.max_buy_times}";

            string purchaseQuantityText = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_Store_Good_Purchase_Q", ref purchaseQuantityText);

            // At this point curOperationNum still holds the last opening's value; RefreshNum at
            // the end rewrites this text after the reset below.
            txt_fenjieliang_h30_t5.text = $"{purchaseQuantityText}{curOperationNum}";
            // 道具名
            string nameStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curProductItem.product_name, ref nameStr);

            txt_title_s40_t5.text = nameStr;

            //剩余可购买次数
            int leftTime = curProductItem.max_buy_times - buyTimes;
            
            int shopCanBuyNum = CanBuyNum(leftTime);
            // leftNum = min(1, shopCanBuyNum) and rightNum = min(leftTime, shopCanBuyNum); with 3
            // remaining this gives the range 1..3, and when sold out (0) both become 0.
            leftNum = 1 > shopCanBuyNum ? shopCanBuyNum : 1;
            rightNum = leftTime > shopCanBuyNum ? shopCanBuyNum : leftTime;

            // Every refresh resets the chosen quantity to the lower bound.
            curOperationNum = leftNum;

            txt_shuliang01_h30_t5.text = leftNum.ToString();
            txt_shuliang02_h30_t5.text = rightNum.ToString();
            slider_shuliang_Slider.GetComponent<Slider>().minValue = leftNum;
            slider_shuliang_Slider.GetComponent<Slider>().maxValue = rightNum;
            // When nothing can be bought the slider is given 1 instead of the quantity.
            if (rightNum == 0)
            {
                slider_shuliang_Slider.value = 1;
            }
            else
            {
                slider_shuliang_Slider.value = curOperationNum;
            }

            // Only one quantity is possible, so the drag handle is hidden.
            if (leftNum == rightNum)
            {
                slider_shuliang_Slider.GetComponent<Slider>().handleRect.gameObject.SetActive(false);
            }
            else
            {
                slider_shuliang_Slider.GetComponent<Slider>().handleRect.gameObject.SetActive(true);
            }


            // Runs last because it reads leftNum, rightNum and curOperationNum set just above.
            RefreshNum();
        }

        int CanBuyNum(int maxNum)
        {
            int priceTemplateId = curProductItem.price[0].template_id;
            int priceNum = curProductItem.price[0].count;

            return maxNum;
        }

        /// <summary>
        /// Quantity currently chosen; starts at 1, is reset by refreshView and changed by the +, -
        /// and slider handlers.
        /// </summary>
        long curOperationNum = 1;


        /// <summary>
        /// 数据刷新
        /// </summary>
        public void RefreshNum()
        {
            // Only the first price entry is used, so price must hold at least one element.
            int priceTemplateId = curProductItem.price[0].template_id;
            int priceNum = curProductItem.price[0].count;

            string quantityText = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_Store_Good_Purchase_Q", ref quantityText);

            txt_fenjieliang_h30_t5.text = $"{quantityText}{curOperationNum}";

            // For a unit price of 60 and a quantity of 3 the total is 180; long avoids overflow in
            // the product.
            long priceNeed = curOperationNum * priceNum;

            // The total is shown in red when the bag holds less of the price item than needed.
            if (GameModel.ModelLayer.Instance.bagModelData.getItemCount(priceTemplateId) < priceNeed)
            {
                txt_jiage_h34_t5.text = "<color=#FF0000>" + priceNeed + "</color>";
            }
            else
            {
                txt_jiage_h34_t5.text = priceNeed.ToString();
            }
            
            // 图标
            Tableload.StrucCTblItem tblItem = tablemgr.Instance.g_oTblItem.Get(priceTemplateId);

            string atlasName = UEItemIcon.GetAtlasNameByType(tblItem.m_nType);
            SetSprite(img_54_size38, atlasName, tblItem.m_strIcon);

            // + is grayed at the upper bound and - at the lower; when leftNum equals rightNum both
            // are grayed.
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

        //数据刷新，支持单独刷新
        public override void RefreshUI(System.Object arg = null)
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

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        // 选购
        public override void On_ClickBtn_BTN_queren(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_queren(btnGo);
            // 判断金币是否足够
            int cornerPrice = curProductItem.price[0].count;
            int cornerTmpId = curProductItem.price[0].template_id;
            long myItemCount = GameModel.ModelLayer.Instance.bagModelData.getItemCount(cornerTmpId);
            
            if (myItemCount < curOperationNum * cornerPrice)
            {
                // With pay open the shortfall goes to the recharge tips dialog; otherwise the bag
                // dialog is opened for obtaining the price item.
                if (directBuyModel.GetOpenPay())
                {
                    //金币不足，充值
                    int haveCorner = (int)(curOperationNum * cornerPrice - myItemCount);
                    
                    Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_Enable, "UGUI_giftStore_buyTipsDialogCtrl",
                        new object[] { cornerTmpId, haveCorner});
                }
                else
                {
                    // Only the item id is filled in before the item is handed to the bag dialog
                    // with the Get operation.
                    protocol.Item item = new protocol.Item();

                    item.item_id = cornerTmpId;
                    

                    Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_UI_Enable, "UGUI_Bag_dialogCtrl", 
                        new object[] { item, itemOperationType.itemOperation_Get, -1 });
                }
                
            }
            else
            {
                (m_ctrl as UGUI_giftStore_buyDialogCtrl).mallBuyItem(curProductItem, (int)curOperationNum);
            }
        }

        // 取消
        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_quxiao(btnGo);

            // Closes this dialog by broadcasting its controller name.
            Global.Messenger.Broadcast<string>(DgMsgID.MSG_UI_Disable, "UGUI_giftStore_buyDialogCtrl");
        }

        // +
        public override void On_ClickBtn_jia(GameObject btnGo)
        {
            base.On_ClickBtn_jia(btnGo);

            // The bound comes from the slider's maxValue, which refreshView set to rightNum.
            if (curOperationNum < slider_shuliang_Slider.GetComponent<Slider>().maxValue)
            {
                curOperationNum++;
                slider_shuliang_Slider.value = curOperationNum;
                RefreshNum();
            }            
        }

        // -
        public override void On_ClickBtn_jian(GameObject btnGo)
        {
            base.On_ClickBtn_jian(btnGo);
            // The bound comes from the slider's minValue, which refreshView set to leftNum.
            if (curOperationNum > slider_shuliang_Slider.GetComponent<Slider>().minValue)
            {
                curOperationNum--;
                slider_shuliang_Slider.value = curOperationNum;

                RefreshNum();
            }           
        }

        // 滑动条
        public override void On_slider_shuliang_Slider(float value)
        {
            base.On_slider_shuliang_Slider(value);
            if (value != float.NaN)
            {
                // The fractional part of the slider value is dropped.
                curOperationNum = (int)value;
            }
            RefreshNum();
        }

        #endregion

        private GameModel.DirectBuyModel directBuyModel
        {
            get { return GameModel.ModelLayer.Instance.directBuyModel; }
        }

    }    
}
