/*
 * Drives one luckPackUnit node on a serpentine board. InitView takes the player's current progress
 * index and one unit, picks the reward list (direct-buy items when directId is set, free_rewards
 * otherwise), then sets the price text and the lock, received and guide markers. It also fills the
 * item icons and places the node and its arrow from the unit's index. The two button handlers
 * reuse the state stored by InitView: the free button asks the parent UGUI_magicGiftCtrl for the
 * free reward, and the paid button either starts a money payment or spends a bag item before
 * calling LuckPackBuy.
 */
using System;
using System.Collections.Generic;
using protocol;
using UnityEngine;
using GameData;
using GameModel;
using Tableload;
using Global;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UGUI_magicGiftItem : UE_magicGiftItem_base
    {
        /// <summary>
        /// Copies of InitView's arguments, read later by the click handlers.
        /// </summary>
        private luckPackUnit curUnit = null;
        private UGUIBase parentView;
        private int curLuckId;        
        private int curoperationIndex;
        private ugui_redPoint redPointView;
        private DirectBuyModel directBuyModel { get { return ModelLayer.Instance.directBuyModel; } }
        private List<UEItemIcon> itemList = new List<UEItemIcon>();

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
            // The red point wrapper is created once and re-attached to cont_hongdian on every
            // SetObjUI call.
            if(redPointView==null)
            {
                redPointView = new ugui_redPoint();
            }
            redPointView.Create(cont_hongdian.gameObject);
        }

        public void InitView(int luckId, int curIndex, luckPackUnit unit, bool bLast, UGUIBase view)
        {            
            curoperationIndex = curIndex;
            curLuckId = luckId;
            curUnit = unit;
            parentView = view;

            //1.道具
            bool bFree = false;

            List<ItemData> items;
            // A nonzero directId marks a paid pack: its items come from the direct-buy model and
            // its price text depends on buyType. Any buyType other than 1 or 2 leaves txt_Text and
            // the currency icon as they were.
            if (unit.directId != 0)
            {
                bFree = false;
                items = directBuyModel.GetDirectItems(unit.directId);
             

                if (unit.buyType == 1)                        // 人民币购买
                {
                    // Money purchase: the pay id for this direct-buy entry indexes the VIP pay
                    // table, and its m_nPrice fills the RMBDesc prompt; the item-currency icon is
                    // hidden.
                    int payId = directBuyModel.GetPayID(unit.directId);
                    StrucCTblVipPay vipItem = tablemgr.Instance.g_oTblVipPay.Get(payId);
                    txt_Text.text = string.Format(PromptData.GetPrompt("RMBDesc"), vipItem.m_nPrice); 
                    txt_icon_54_size38.Visible(false);                
                }
                else if (unit.buyType == 2)  //道具购买
                {
                    // Item purchase: the price is shown as x followed by the amount (price 300
                    // gives "x300") next to the currency icon.
                    txt_Text.text=string.Format("x{0}", unit.price);
                    txt_icon_54_size38.Visible(true);                                                       
                }
            }
            else
            {
                items = unit.free_rewards;
                bFree = true;                
            }
            
            //2.状态变化显示
            bool bReceive = unit.index < curIndex;

            // A unit counts as received when its index is strictly below curIndex. With curIndex
            // 4, units 1 to 3 show the received container, and units 4 and above show a button.
            if (bReceive)
            {
                btn_qiyugoumai01.gameObject.SetActive(false);
                btn_qiyugoumai02.gameObject.SetActive(false);
                cont_qiyugoumai03.gameObject.SetActive(true);                
            }
            else
            {
                cont_qiyugoumai03.gameObject.SetActive(false);
                if (!bFree)   //付费礼包
                {
                    btn_qiyugoumai01.gameObject.SetActive(false);
                    btn_qiyugoumai02.gameObject.SetActive(true);                    
                }
                else
                {
                    // A unit that is not received and has index <= curIndex must have index equal
                    // to curIndex, so only the free pack at the current position gets the red
                    // point.
                    if (unit.index <= curIndex)
                    {
                        RedPointData data = RedPointData.Clear;
                        data.curRedPointType = RedPointType.RedPoint_op_magicGift;
                        redPointView.Show(data);
                    }
                    btn_qiyugoumai01.gameObject.SetActive(true);
                    btn_qiyugoumai02.gameObject.SetActive(false);                    
                }                
            }

            // Units beyond curIndex are locked; with curIndex 4, unit 5 shows the lock but unit 4
            // does not.
            if(unit.index <= curIndex)
            {
                cont_suo.gameObject.SetActive(false);
            }
            else
            {
                cont_suo.gameObject.SetActive(true);
            }

            // The guide image marks only the unit just before curIndex, e.g. unit 3 when curIndex
            // is 4.
            img_icon_zhiyin01.gameObject.SetActive(unit.index == curIndex - 1);

            //3.显示道具
            itemList.Clear();            
            // The item icons are taken from the pool at 0.6 scale and parented straight into the
            // content; a received pack shows its icons as selected.
            scv_daojuScrollView.itemCount = 0;
            Transform content = scv_daojuScrollView.scrollRect.content;

            foreach (ItemData item in items)
            {
                UEItemIcon iconItem = UEItemIcon.GetItemIconInPool(content, new Vector3(0.6f, 0.6f, 0.6f));
                itemList.Add(iconItem);
                iconItem.Show(item, true);
                iconItem.SetItemSelected(bReceive);
            }

            //4.场景位置排列
            setPosNode(unit.index);

            //5.箭头排版
            SetArrow(unit.index, bLast);
        }

        private void setPosNode(int index)
        {
            // Subtracting one makes index 1 the first slot. Index 0 gives row -1, which matches no
            // case and leaves the node at (171, -109).
            int tmpIndex = index - 1;

            int column = (int)(tmpIndex / 6);

            int row = tmpIndex % 6;
            int assignedX = 0;
            int assignedY = 0;
            switch (row)
            {
                case 0:
                    assignedX = 0;
                    assignedY = 0;
                    break;
                case 1:
                    assignedX = 375;
                    assignedY = 0;
                    break;
                case 2:
                    assignedX = 750;
                    assignedY = 0;
                    break;
                case 3:
                    assignedX = 750;
                    assignedY = -233;
                    break;
                case 4:
                    assignedX = 375;
                    assignedY = -233;
                    break;
                case 5:
                    assignedX = 0;
                    assignedY = -233;
                    break;
            }

            cont_posNode.gameObject.transform.localPosition = new Vector3(assignedX + 171, column * -466 + assignedY - 109, 0);
        }

        /// <summary>
        /// Points the arrow along the serpentine path toward the next node. It points right for
        /// rows 0 and 1, down for rows 2 and 5 where the path turns, and left for rows 3 and 4. The
        /// last node has no successor, so its arrow is hidden. Example: index 6 gives row 5, so the
        /// arrow moves to (0, -115) and rotates -90 degrees.
        /// </summary>
        private void SetArrow(int index, bool bLast)
        {
            if(bLast)
            {
                cont_jiantou.gameObject.SetActive(false);
                return;
            }
            cont_jiantou.gameObject.SetActive(true);
            int row = (index - 1) % 6;
            switch (row)
            {
                case 0:
                case 1:
                    cont_jiantou.transform.localPosition = new Vector3(184, 0, 0);
                    cont_node.transform.localRotation = Quaternion.Euler(0, 0, 0);
                    break;
                case 2:
                case 5:
                    cont_jiantou.transform.localPosition = new Vector3(0, -115, 0);
                    cont_node.transform.localRotation = Quaternion.Euler(0, 0, -90);
                    break;
                case 3:
                case 4:
                    cont_jiantou.transform.localPosition = new Vector3(-184, 0, 0);
                    cont_node.transform.localRotation = Quaternion.Euler(0, 0, -180);
                    break;
            }
        }

        /// <summary>
        /// Free button: the reward is claimed through the parent controller only when the unit is
        /// at or before the current index; otherwise the key_luckpack_1_error text is shown in a
        /// tips dialog.
        /// </summary>
        public override void On_ClickBtn_qiyugoumai01(GameObject btnGo)
        {
            base.On_ClickBtn_qiyugoumai01(btnGo);
            //免费宝箱
            if (curUnit.index <= curoperationIndex)
            {
                (parentView.m_ctrl as UGUI_magicGiftCtrl).GetFreeReward(curLuckId, curUnit.index);
            }           
            else
            {
                string str = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_luckpack_1_error", ref str);
                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", str);
            }
              
        }

        /// <summary>
        /// Paid button: a locked unit gets the KEY_1107 tip. buyType 1 goes to a money payment and
        /// buyType 2 spends bag item 54; any other buyType does nothing.
        /// </summary>
        public override void On_ClickBtn_qiyugoumai02(GameObject btnGo)
        {
            base.On_ClickBtn_qiyugoumai02(btnGo);
            if (curUnit.index <= curoperationIndex)
            {                
                if (curUnit.buyType == 1)
                {
                    int directId = curUnit.directId;

                    // On the NA branch, the pay parameters are built, logged and turned into an
                    // SDK product parameter. That parameter is broadcast on the YAPEL channel
                    // together with the three ConfigData flags, and the controller is not called
                    // here.
                    if (GameConfig.nation == eNation.NA)
                    {
                        int payId = directBuyModel.GetPayID(directId);
                        string pluginId = "37";

                        VipPayParam payParam = ModelLayer.Instance.vipData.GetPayParam(payId, "");
                        payParam.directID = directId.ToString();
                                         
                        LSLog.LogFormat(LSLogTag.Default ,"购买元宝 payID:{0} prize:{1} pluginID:{2} curPriceFromApp:{3} curCurrencyCodeFromApp:{4} m_nDiamond:{5} typeProduct:{6} directID:{7}",
                         payParam.payID,
                         payParam.prize,
                         pluginId,
                         payParam.curPriceFromApp,
                         payParam.curCurrencyCodeFromApp,
                         payParam.payDataInfo.m_nDiamond,
                         payParam.payDataInfo.m_nType,
                         payParam.directID);

                        SDKYapParam newparam = ModelLayer.Instance.vipData.GetCurSDKPayParamNew(payParam.payID, payParam.prize, pluginId, payParam.curPriceFromApp, payParam.curCurrencyCodeFromApp,
                        payParam.payDataInfo.m_nDiamond, "", payParam.payDataInfo.m_nType, payParam.directID);

                        LSLog.LogFormat(LSLogTag.Default ,"购买元宝 Product_Id:{0} Product_Price:{1}", newparam.Product_Id, newparam.Product_Price);                        
                        Messenger.Broadcast<string, object>(GMsgID.YAPEL, "yapForProduct", new object[] { ConfigData.appYearFlag, ConfigData.useYearFlag, ConfigData.useInlandYearflag, newparam });
                    }
                    else
                    {

                        // Other nations open the GM pay dialog with the price info and a callback.
                        // When the callback runs, it looks up the pay id again and then asks the
                        // controller to complete VIPPay.
                        int payId = directBuyModel.GetPayID(directId);

                        VipPayParam payParam = ModelLayer.Instance.vipData.GetPayParam(payId, "");
                        Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Common_GMPay_DialogCtrl",
                       new object[] { payParam.curPayPriceInfo, payParam.payDataInfo.m_nPrice, (Action)SDKPayCallBack });
                        void SDKPayCallBack()
                        {                             
                            int callbackPayId = directBuyModel.GetPayID(directId);
                            (parentView.m_ctrl as UGUI_magicGiftCtrl).VIPPay(directId, callbackPayId);
                        }                        
                    }
                }

                else if (curUnit.buyType == 2)
                {
                    int itemId = 54;
                    int count = curUnit.price;
                    long ownCount = ModelLayer.Instance.bagModelData.getItemCount(itemId);
                    // When the bag holds fewer items than the price, the player is sent to get
                    // more and the purchase stops. A buy-tips dialog opens if GetOpenPay is true;
                    // otherwise the bag dialog opens in its Get mode for that item. For example,
                    // owning 100 with a price of 300 never reaches LuckPackBuy.
                    if (ownCount < count)
                    {
                        int nChangeCount = count;

                        if (directBuyModel.GetOpenPay())
                        {
                            Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_giftStore_buyTipsDialogCtrl",
                               new object[] { itemId, nChangeCount });                         
                        }
                        else
                        {
                            protocol.Item item = new protocol.Item();
                            item.item_id = itemId;                           

                            Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Bag_dialogCtrl",
                                new object[] { item, itemOperationType.itemOperation_Get, -1 });                         

                        }
                        return;
                    }
                    (parentView.m_ctrl as UGUI_magicGiftCtrl).LuckPackBuy(curLuckId, curUnit.index);
                }
            }
            else
            {
                string str = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_1107", ref str);
                Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI, "UGUI_Prompt_TipsCtrl", str);
            }
        }
    }
}
