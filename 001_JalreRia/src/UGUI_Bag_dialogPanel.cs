/*
 * Shows one bag item's details and lets the player either pick a quantity to use or sell, or see
 * where the item can be obtained. Show takes an object array holding the protocol item, the
 * operation type and a needed count. It reads the item's table row for icon, quality frame, name,
 * description and sale prices, and fills the common fields. For use and sale it sets up a slider
 * from 1 to the held count; the plus and minus buttons and the slider itself move that count, and
 * RefreshNum redraws labels and button states from curOperationNum. For the get operation it fills
 * one UGUI_turn_Item per acquire route, and those items call turnCallback before jumping so the
 * dialogs close. The confirm button hands the chosen count to the controller to use or sell the
 * item, or sends common gift chests to a choice dialog.
 */
using System;
using System.Collections.Generic;
using Global;
using Tableload;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_Bag_dialogPanel : UE_bag_dialog
    {
        /// <summary>
        /// Lower bound of the quantity selector; Show sets it to 1.
        /// </summary>
        private  int leftNum = 0;
        /// <summary>
        /// Upper bound of the quantity selector, which is the count of this item held in the bag.
        /// </summary>
        private long rightNum = 0;
        /// <summary>
        /// Quantity the confirm button acts on; Show starts it at the held count, so the dialog
        /// opens on the maximum.
        /// </summary>
        private long curOperationNum = 1;
        private itemOperationType curItemOperationType;
        private protocol.Item info;
        /// <summary>
        /// Count passed to each acquire route and on to the jump; it stays -1 until Show sets it.
        /// </summary>
        private int needCount = -1;
        /// <summary>
        /// Sale prices parsed from the item table; RefreshNum uses only the first entry's price.
        /// </summary>
        private List<itemPrice> itemPrices = new List<itemPrice>();
        /// <summary>
        /// Route wrappers kept across Show calls; an index that already has a wrapper reuses it,
        /// and only missing ones are created.
        /// </summary>
        private List<UGUI_turn_Item> itemList = new List<UGUI_turn_Item>();
        GameModel.BagData bagModelData { get { return GameModel.ModelLayer.Instance.bagModelData; } }

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] args = arg as object[];
            // Show needs at least three arguments: item, operation type and needed count. With
            // fewer, the panel shows but nothing is refreshed.
            if (args != null && args.Length > 2)
            {
                info                = args[0] as protocol.Item;
                curItemOperationType= (itemOperationType) args[1];
                needCount           = (int) args[2];
                Tableload.StrucCTblItem _src  = tablemgr.Instance.g_oTblItem.Get(info.item_id);
                itemPrices.Clear();
                // The sale value field holds id;price pairs joined by '|'. For example "7;50|9;20"
                // yields two entries, and a piece without a ';' is skipped. long.Parse and
                // int.Parse throw on non-numeric text.
                foreach (var itemprice in _src.m_strItemSaleValue.Split('|'))
                {
                    var cont = itemprice.Split(';');
                    if (cont.Length>1)
                    {
                        itemPrice tmp = new itemPrice();
                        tmp.itemId = long.Parse(cont[0]);
                        tmp.price = int.Parse(cont[1]);
                        itemPrices.Add(tmp);
                    }
                }

                long count              = bagModelData.getItemCount(info.item_id);
                string atlasName        = UEItemIcon.GetAtlasNameByType(_src.m_nType);
                if (_src.m_nType == (int) GameData.ItemFunctionType.Seize)
                {
                    //神兵碎片
                    img_suipian.gameObject.SetActive(true);
                }
                else
                {
                    img_suipian.gameObject.SetActive(false);
                }

                // Both weapon fragments and soul items draw their icon in the larger weapon image
                // instead of the normal icon slot; only fragments also show the fragment mark set
                // above.
                if (_src.m_nType == (int) GameData.ItemFunctionType.Seize
                    || _src.m_nType == (int) GameData.ItemFunctionType.SeizeSoul)
                {
                    //神兵
                    img_icon.gameObject.SetActive(false);
                    img_wj_sunwukong_size140.gameObject.SetActive(true);
                    GameData.EntityTempData module = GameData.DataLayer.Instance.entityTempData;
                    SetSprite(img_wj_sunwukong_size140,atlasName,_src.m_strIcon);
                }
                else
                {
                    img_icon.gameObject.SetActive(true);
                    img_wj_sunwukong_size140.gameObject.SetActive(false);
                    SetSprite(img_icon,atlasName, _src.m_strIcon);
                }
                // The frame sprite name is built from the quality, so quality 4 selects
                // common_daojukuang4_yuan in the bag atlas.
                string atlaaName        = string.Format("common_daojukuang{0}_yuan",_src.m_nQuality);   
                SetSprite(img_common_daojukuang4_yuan,"ugui_bag_atlas", atlaaName);
                txt_holding_h30.text    = string.Format("{0}", count.ToString());
                txt_mingzi_h38.GetComponent<UGUITMPHDLabel>().text          = _src.m_strName;
                txt_shuoming_h30.GetComponent<UGUITMPHDLabel>().text        = _src.m_strItemDesc;
                // Get shows only the acquire area. Use and sale share the quantity area and differ
                // only in which action label is shown. Any other value leaves all areas as they
                // were.
                switch (curItemOperationType)
                {
                    case itemOperationType.itemOperation_Get:
                        cont_set.gameObject.SetActive(false);
                        cont_Acquire.gameObject.SetActive(true);
                        break;
                    case itemOperationType.itemOperation_Use:
                        cont_set.gameObject.SetActive(true);
                        cont_Acquire.gameObject.SetActive(false);
                        cont_Use.gameObject.SetActive(true);
                        cont_Sale.gameObject.SetActive(false);
                        break;
                    case itemOperationType.itemOperation_Sale:
                        cont_set.gameObject.SetActive(true);
                        cont_Acquire.gameObject.SetActive(false);
                        cont_Use.gameObject.SetActive(false);
                        cont_Sale.gameObject.SetActive(true);
                        break;
                    default:
                        break;
                }

                // Any operation other than itemOperation_Get sets up the quantity selector and returns here.
                // Only itemOperation_Get goes on to the acquire-route list below.
                if (curItemOperationType != itemOperationType.itemOperation_Get)
                {
                    // The slider spans 1 to the held count and starts at the top. With 5 held, the
                    // range is 1 to 5, the value is 5, and the plus button is gray.
                    leftNum                  = 1;
                    rightNum                 = count;
                    curOperationNum              = rightNum;
                    txt_shuliang_h30.text        = leftNum. ToString();
                    txt_shuliang_h30_1.text      = rightNum.ToString();
                    slider_shuliang_Slider.GetComponent<Slider>().minValue = leftNum;
                    slider_shuliang_Slider.GetComponent<Slider>().maxValue = rightNum;
                    slider_shuliang_Slider.value = curOperationNum;

                    // With exactly one held there is nothing to choose, so the handle is hidden.
                    if (leftNum == rightNum)
                    {
                        slider_shuliang_Slider.GetComponent<Slider>().handleRect.gameObject.SetActive(false);
                    }
                    else
                    {
                        slider_shuliang_Slider.GetComponent<Slider>().handleRect.gameObject.SetActive(true);
                    }

                    RefreshNum();
                    return;
                }

                //显示获得途径
                string turnExpression = _src.m_stritemGet;
                if (turnExpression != "" && turnExpression != "0")
                {
                    txt_errorTip.gameObject.SetActive(false);
                    // Spaces are stripped before splitting, so each route string reaching
                    // UGUI_turn_Item holds only ids and semicolons.
                    string[] paramGroup = turnExpression.Replace(" ", "").Split('|');
                    cont_yinyueScrollView.itemCount = paramGroup.Length;

                    //刷新来源跳转按钮
                    if (cont_yinyueScrollView.itemCount > 3)
                    {
                        Vector2 size = cont_yinyueScrollView.GetComponent<RectTransform>().GetUISize();
                        VerticalLayoutGroup layoutGroup = cont_yinyueScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                        size.y = (100 + layoutGroup.spacing) * Mathf.CeilToInt(cont_yinyueScrollView.itemCount);
                        cont_yinyueScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                    }
                    else
                    {
                        Vector2 size = cont_yinyueScrollView.GetComponent<RectTransform>().GetUISize();
                        cont_yinyueScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                    }

                    Transform content = cont_yinyueScrollView.scrollRect.content;
                    // Walks the content's children by index, pairing child i with route i and
                    // rebinding the wrapper to that child each time.
                    for (int i = 0; i < content.childCount; i++)
                    {
                        UGUI_turn_Item itemScript;
                        if (itemList.Count > i)
                        {
                            itemScript = itemList[i];
                        }
                        else
                        {
                            itemScript = new UGUI_turn_Item();
                            itemList.Add(itemScript);
                        }
                        itemScript.Create(content.GetChild(i).gameObject);
                        string itemParam = paramGroup[i];
                        itemScript.InitView(itemParam, info.item_id, needCount, this, turnCallback);
                    }
                }
                else
                {
                    // A route field that is empty or "0" gives no routes, so the error tip
                    // replaces the list.
                    cont_yinyueScrollView.itemCount = 0;
                    txt_errorTip.gameObject.SetActive(true);
                }
            }
        }
        /// <summary>
        /// Called by a route item before it jumps. It closes the view recorded last in the UI
        /// history through a separate message unless that view is the main or role screen. It then
        /// closes this dialog and three other item dialogs by name.
        /// </summary>
        void turnCallback()
        {
            UIHistoryData lastView = UIHistory.GetLastView();
            if (lastView != null)
            {
                if (lastView.key != "UE_ugui_mainCtrl" && lastView.key != "UGUI_optimizedRoleCtrl")
                {
                    Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnClostItemDialog, lastView.key);
                }
            }

            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnCloseView, "UGUI_magicGiftCtrl");
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnCloseView, "UGUI_giftStore_buyDialogCtrl");
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnCloseView, "UGUI_Bag_dialogCtrl");
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnCloseView, "UE_Common_ItemDialogWithTipsCtrl");
        }

        /// <summary>
        /// Redraws from curOperationNum. It sets the use or sale count label and the sale total as
        /// count times the first price (a count of 3 at price 50 shows 150). It grays the plus
        /// button at the upper bound and the minus button at the lower bound.
        /// </summary>
        public void RefreshNum()
        {
            if (curItemOperationType == itemOperationType.itemOperation_Use)
            {
                txt_UsageQuantity_h30.text = curOperationNum.ToString();
            }
            else if (curItemOperationType == itemOperationType.itemOperation_Sale)
            {
                txt_SaleQuantity_h30.text = curOperationNum.ToString();
                if (itemPrices.Count>0)
                {
                    txt_shoumaijiage_h30.text = (curOperationNum * itemPrices[0].price).ToString();
                }
            }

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

        public override void On_ClickBtn_jia(GameObject btnGo)
        {
            base.On_ClickBtn_jia(btnGo);
            // Bounded by the slider's own maxValue, which Show set to the held count; the slider
            // is moved to match before redrawing.
            if (curOperationNum < slider_shuliang_Slider.GetComponent<Slider>().maxValue)
            {
                ++curOperationNum;
                slider_shuliang_Slider.value = (float)curOperationNum;
                RefreshNum();
            }
        }

        public override void On_ClickBtn_jian(GameObject btnGo)
        {
            base.On_ClickBtn_jian(btnGo);
            // Mirrors the plus button, stopping at the slider's minValue of 1.
            if (curOperationNum > slider_shuliang_Slider.GetComponent<Slider>().minValue)
            {
                --curOperationNum;
                slider_shuliang_Slider.value = (float)curOperationNum;
                RefreshNum();
            }
        }

        public override void On_ClickBtn_queren(GameObject btnGo)
        {
            base.On_ClickBtn_queren(btnGo);
            
            // Gift items whose chest row has the common gift subtype close this dialog and open
            // the gift choice dialog with the item and count. Other gifts and other usable items
            // go straight to the controller's useItem, and sale passes the count as a long to
            // SaleItem.
            if (curItemOperationType == itemOperationType.itemOperation_Use)
            {
                if (info.type == (int)GameData.BagTypeList.Gift)
                {
                    // The item row's convert id is the key into the chest table.
                    StrucCTblItem itemInfo = tablemgr.Instance.g_oTblItem.Get((int) info.item_id);
                    StrucCTblChest giftInfo = tablemgr.Instance.g_oTblChest.Get(itemInfo.m_nConvertID);
                    if (giftInfo != null && giftInfo.m_nSubType == (int)GameData.SubType.CommonGift)
                    {
                        Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnCloseView, "UGUI_Bag_dialogCtrl");
                        Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UGUI_ShowView,
                            "UGUI_bag_chooseGiftDialogCtrl", new object[] {info, (int) curOperationNum});
                        return;
                    }

                    (m_ctrl as UGUI_Bag_dialogCtrl).useItem(info, (int) curOperationNum);
                    return;
                }
                (m_ctrl as UGUI_Bag_dialogCtrl).useItem(info, (int) curOperationNum);
            }
            else if (curItemOperationType == itemOperationType.itemOperation_Sale)
            {
                (m_ctrl as UGUI_Bag_dialogCtrl).SaleItem(info, curOperationNum);
            }
        }

        /// <summary>
        /// Closes this dialog and broadcasts DgMsgID_UGUI_OnClickBtn_cirun_zishui with no argument.
        /// </summary>
        public void OperationEnd()
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnCloseView, "UGUI_Bag_dialogCtrl");
            Global.Messenger.Broadcast(DgMsgID.DgMsgID_UGUI_OnClickBtn_cirun_zishui);
        }

        public override void On_ClickBtn_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_quxiao(btnGo);
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnCloseView, "UGUI_Bag_dialogCtrl");
        }

        public override void On_slider_shuliang_Slider(float value)
        {
            base.On_slider_shuliang_Slider(value);
            if (value != float.NaN)
            {
                // The slider value is truncated to a whole count before redrawing.
                curOperationNum = (int)value;
            }
            RefreshNum();
        }


        public override void On_ClickBtn_closedbtn(GameObject btnGo)
        {
            base.On_ClickBtn_closedbtn(btnGo);
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_UGUI_OnCloseView, "UGUI_Bag_dialogCtrl");
        }
    }
}
