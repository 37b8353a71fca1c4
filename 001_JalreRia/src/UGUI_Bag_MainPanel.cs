/*
 * Drives the bag screen, whose tabs filter the items held in the bag model. Show reads an optional
 * tab and item id from its argument, resets the entry tweens and rebuilds the grid through
 * SetBtnShow. SetBtnShow lights the chosen tab, sizes the scroll content, binds one UGUI_BagItem
 * wrapper to each content child in order and picks a selection. A selection goes through
 * SetItemSelected to every grid cell and to SetItemDetailShow, which fills the right panel from
 * the item tables and chooses which sale, use or open container is visible. The button handlers
 * act on CurSelecteItem, either calling the controller directly or saving curPackType and the item
 * id into UI history before opening a dialog.
 */
using GameData;
using protocol;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// Panel logic layered over UE_Bag_Main, whose button callbacks are overridden here and always
    /// call the base version first.
    /// </summary>
    public class UGUI_Bag_MainPanel : UE_Bag_Main
    {
        public override bool Create()
        {
            return this.OnCreate();
        }

        /// <summary>
        /// The argument, when given, is an object array laid out as { UIPackType, int itemId }, the
        /// same layout that the Sale, Use and source handlers write into UI history. For example {
        /// UIPackType_Item, 1001 } opens the item tab and preselects item 1001 if the bag model has
        /// it. The elements are unboxed with direct casts, so other element types throw. Without an
        /// argument the previous curPackType and selection carry over.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The open message goes out before the argument is read, so listeners see it even when
            // the argument is absent or malformed.
            Global.Messenger.Broadcast<object[]>(DgMsgID.OnOpenBeibaoPanel, new object[] { UIShowType.UIShowType_All });
            object[] array = arg as object[];
            if (array != null && array.Length > 0)
            {
                UIPackType uipackType = (UIPackType)array[0];
                this.curPackType = uipackType;
                if (array.Length > 1)
                {
                    int id = (int)array[1];
                    // A null result leaves CurSelecteItem as it was rather than clearing it.
                    Item itemByItemId = this.bagModelData.GetItemByItemId(id);
                    if (itemByItemId != null)
                    {
                        this.CurSelecteItem = itemByItemId;
                    }
                }
            }
            // The scroll view, left page and right panel tweens are rewound to their start, while
            // the top-left tween is restarted with ResetPlay.
            this.scv_daojuScrollView.GetComponent<UETweenPosition>().ResetToBeginning();
            this.cont_zuoqieye.GetComponent<UETweenPosition>().ResetToBeginning();
            this.cont_right.GetComponent<UETweenScale>().ResetToBeginning();
            this.cont_topleft.GetComponent<UETweenScale>().ResetPlay();
            // bLast is false here, but a selection set just above still counts, because SetBtnShow
            // also tries to match any non-null CurSelecteItem.
            this.SetBtnShow(this.curPackType, false);
        }

        public void SetBtnShow(UIPackType type, bool bLast = false)
        {
            // Every highlight is cleared first so only the tab matched by the switch stays lit. A
            // type with no case leaves them all off.
            this.btn_quanbu_highlight.gameObject.SetActive(false);
            this.btn_daoju_highlight.gameObject.SetActive(false);
            this.btn_yingxiong_highlight.gameObject.SetActive(false);
            this.btn_zhanhun_highlight.gameObject.SetActive(false);
            this.btn_zhuangbei_highlight.gameObject.SetActive(false);
            this.btn_fushi_highlight.gameObject.SetActive(false);
            this.btn_baoshi_highlight.gameObject.SetActive(false);
            // The one-click merge button is hidden on every tab switch, and no case below turns it
            // back on.
            this.btn_hecheng_Btn.gameObject.SetActive(false);
            switch (type)
            {
                case UIPackType.UIPackType_All:
                    this.btn_quanbu_highlight.gameObject.SetActive(true);
                    // Each case logs the tab's name under the Bag tag.
                    global::LSLog.Log(LSLogTag.Bag, "全部");
                    break;
                case UIPackType.UIPackType_Item:
                    this.btn_daoju_highlight.gameObject.SetActive(true);
                    global::LSLog.Log(LSLogTag.Bag, "道具");
                    break;
                case UIPackType.UIPackType_Hero:
                    this.btn_yingxiong_highlight.gameObject.SetActive(true);
                    global::LSLog.Log(LSLogTag.Bag, "英雄");
                    break;
                case UIPackType.UIPackType_Warsoul:
                    this.btn_zhanhun_highlight.gameObject.SetActive(true);
                    global::LSLog.Log(LSLogTag.Bag, "战魂");
                    break;
                case UIPackType.UIPackType_Equip:
                    this.btn_zhuangbei_highlight.gameObject.SetActive(true);
                    global::LSLog.Log(LSLogTag.Bag, "装备");
                    break;
                case UIPackType.UIPackType_Fushi:
                    this.btn_fushi_highlight.gameObject.SetActive(true);
                    global::LSLog.Log(LSLogTag.Bag, "符石");
                    break;
                case UIPackType.UIPackType_Gem:
                    this.btn_baoshi_highlight.gameObject.SetActive(true);
                    global::LSLog.Log(LSLogTag.Bag, "宝石");
                    break;
                default:
                    break;
            }
            // Enumeration order of this dictionary decides both the cell order in the grid and
            // which item counts as first when a default selection is needed.
            Dictionary<ulong, Item> itemInfoByBagId = this.bagModelData.GetItemInfoByBagId(type, false);
            this.scv_daojuScrollView.itemCount = itemInfoByBagId.Count;
            // The grid is treated as five columns wide. With more than ten items the content
            // height becomes rows times (cell height plus spacing). For example, 23 items with a
            // 100 cell and 10 spacing give CeilToInt(4.6) = 5 rows, so the height is 550. Ten or
            // fewer items keep the scroll view's own size.
            if (this.scv_daojuScrollView.itemCount > 10)
            {
                Vector2 uisize = this.scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup component = this.scv_daojuScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                uisize.y = (component.cellSize.y + component.spacing.y) * Mathf.CeilToInt(this.scv_daojuScrollView.itemCount / 5f);
                this.scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(uisize);
            }
            else
            {
                Vector2 uisize2 = this.scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                this.scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(uisize2);
            }
            // Item k binds to child k of the scroll content, so the content must already hold at
            // least as many children as there are items.
            Transform content = this.scv_daojuScrollView.scrollRect.content;
            int num = 0;
            foreach (KeyValuePair<ulong, Item> item in itemInfoByBagId)
            {
                Transform child = content.GetChild(num);
                UGUI_BagItem uguiBagItem;
                // Wrappers are reused by index and the list only grows. After switching to a
                // smaller tab it still holds wrappers past the current count, and SetItemSelected
                // keeps calling those as well.
                if (this.itemList.Count > num)
                {
                    uguiBagItem = this.itemList[num];
                }
                else
                {
                    uguiBagItem = new UGUI_BagItem();
                    this.itemList.Add(uguiBagItem);
                }
                // Create runs again on a reused wrapper too, rebinding it to the child at the same
                // index.
                uguiBagItem.Create(child.gameObject);
                // SetItemSelected is handed in as the click callback, so tapping a cell comes back
                // through the same path as a programmatic selection.
                uguiBagItem.InitView(item.Value, this, new Action<Item>(this.SetItemSelected));
                num++;
            }
            if (itemInfoByBagId.Count != 0)
            {
                // cont_center is the empty-bag view, so it is hidden whenever the tab has items.
                this.cont_center.gameObject.SetActive(false);
                // If a selection exists or bLast is set, the item with the same guid is
                // reselected. If that item is gone, for instance after the last one was sold, the
                // first non-null item is selected instead.
                if(bLast || CurSelecteItem != null)
                {
                    bool selectedLast = false ;
                    foreach (KeyValuePair<ulong, Item> item in itemInfoByBagId)
                    {
                        if (item.Value.guid == CurSelecteItem.guid)
                        {
                            SetItemSelected(item.Value);
                            selectedLast = true;
                            break;
                        }
                    }
                    if(!selectedLast)
                    {
                        foreach (KeyValuePair<ulong, Item> item in itemInfoByBagId)
                        {
                            if (item.Value != null)
                            {
                                SetItemSelected(item.Value);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Without a previous selection, the first non-null item in the dictionary's
                    // order is selected.
                    foreach (KeyValuePair<ulong, Item> item in itemInfoByBagId)
                    {
                        if (item.Value != null)
                        {
                            SetItemSelected(item.Value);
                            break;
                        }
                    }
                }
            }
            else
            {
                // With an empty tab the detail panel is hidden, but CurSelecteItem keeps its old
                // value, so the action buttons still act on it.
                this.cont_center.gameObject.SetActive(true);
                this.cont_right.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Stores info as the current selection and fills the right panel. The item row is read by
        /// item_id, and its m_nType selects the type row that supplies the type name and jump
        /// screen.
        /// </summary>
        public void SetItemDetailShow(Item info)
        {
            this.CurSelecteItem = info;
            this.cont_right.gameObject.SetActive(true);
            Tableload.StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(info.item_id);
            Tableload.StrucCTblItemTypeBag strucCTblItemTypeBag = tablemgr.Instance.g_oTblItemTypeBag.m_hTblItemTypeBag[strucCTblItem.m_nType];
            this.txt_leixing_h30.GetComponent<UGUITMPHDLabel>().text = strucCTblItemTypeBag.m_strTypeName;
            string AtlasName = UEItemIcon.GetAtlasNameByType(strucCTblItem.m_nType);
            // Type 17 shows the extra img_suipian_1 marker, and every other type hides it.
            if (strucCTblItem.m_nType == 17)
            {
                this.img_suipian_1.gameObject.SetActive(true);
            }
            else
            {
                this.img_suipian_1.gameObject.SetActive(false);
            }
            // Types 17 and 26 draw into the img_wj_sunwukong_size120 slot, and all other types
            // draw into img_detail_Icon. Exactly one of the two stays visible.
            if (strucCTblItem.m_nType == 17 || strucCTblItem.m_nType == 26)
            {
                this.img_detail_Icon.gameObject.SetActive(false);
                this.img_wj_sunwukong_size120.gameObject.SetActive(true);
                base.SetSprite(this.img_wj_sunwukong_size120, AtlasName, strucCTblItem.m_strIcon, false);
            }
            else
            {
                this.img_detail_Icon.gameObject.SetActive(true);
                this.img_wj_sunwukong_size120.gameObject.SetActive(false);
                base.SetSprite(this.img_detail_Icon, AtlasName, strucCTblItem.m_strIcon, false);
            }
            // The quality number fills the placeholder, so quality 4 selects
            // "beibao_daojukuang4_big" from the bag atlas.
            string spriteName = string.Format("beibao_daojukuang{0}_big", strucCTblItem.m_nQuality);
            base.SetSprite(this.img_beibao_daojukuang4_big, "ugui_bag_atlas", spriteName, false);
            this.txt_holding_h30.text = string.Format("{0}", info.count.ToString());
            this.txt_title_h34.GetComponent<UGUITMPHDLabel>().text = strucCTblItem.m_strName;
            this.txt_desc.GetComponent<UGUITMPHDLabel>().text = strucCTblItem.m_strItemDesc;
            List<itemPrice> list = new List<itemPrice>();
            // The sale value is a list of entries separated by '|', each laid out as
            // "itemId;price". For example "3;150|5;20" yields two prices, but only the first is
            // ever shown. Entries without a ';' are skipped, and non-numeric fields make Parse
            // throw.
            string[] array = strucCTblItem.m_strItemSaleValue.Split(new char[]
            {
                '|'
            });
            foreach (string text in array)
            {
                string[] array3 = text.Split(new char[]
                {
                    ';'
                });
                if (array3.Length > 1)
                {
                    itemPrice item = new itemPrice
                    {
                        itemId = long.Parse(array3[0]),
                        price = int.Parse(array3[1])
                    };
                    list.Add(item);
                }
            }
            // Container choice: sale and use both allowed shows the combined panel with Use. Sale
            // only with a jump screen shows the combined panel with Open. Sale only without one
            // shows the sale-only panel. Use only shows the use-only panel. Neither with a jump
            // screen shows the open-only panel. Neither without one shows no panel.
            if (strucCTblItem.m_nItemSaleMax > 0)
            {
                if (strucCTblItem.m_nItemUseMax > 0)
                {
                    this.cont_saleAndUse.gameObject.SetActive(true);
                    this.btn_saleAndUse_Use.gameObject.SetActive(true);
                    this.btn_saleAndUse_Open.gameObject.SetActive(false);
                    this.cont_onlyUse.gameObject.SetActive(false);
                    this.cont_onlySale.gameObject.SetActive(false);
                    this.cont_onlyOpen.gameObject.SetActive(false);
                    int num2 = 0;
                    string spriteName2 = "";
                    // The price icon's sprite is named by the first price's item id as a string,
                    // and both the price text and icon hide when no price parsed.
                    if (list.Count > 0)
                    {
                        num2 = list[0].price;
                        spriteName2 = list[0].itemId.ToString();
                        this.txt_saleAndUse_h30.gameObject.SetActive(true);
                        this.img_saleAndUse_size40.gameObject.SetActive(true);
                        this.txt_saleAndUse_h30.text = num2.ToString();
                       base.SetSprite(this.img_saleAndUse_size40, spriteName2, false);
                    }
                    else
                    {
                        this.txt_saleAndUse_h30.gameObject.SetActive(false);
                        this.img_saleAndUse_size40.gameObject.SetActive(false);
                    }
                }
                else
                {
                    // The jump screen comes from the item's type row, not the item row.
                    int m_nJumpScreen = strucCTblItemTypeBag.m_nJumpScreen;
                    if (m_nJumpScreen > 0)
                    {
                        this.cont_saleAndUse.gameObject.SetActive(true);
                        this.btn_saleAndUse_Use.gameObject.SetActive(false);
                        this.btn_saleAndUse_Open.gameObject.SetActive(true);
                        this.cont_onlyUse.gameObject.SetActive(false);
                        this.cont_onlySale.gameObject.SetActive(false);
                        this.cont_onlyOpen.gameObject.SetActive(false);
                        int num3 = 0;
                        string spriteName3 = "";
                        if (list.Count > 0)
                        {
                            num3 = list[0].price;
                            spriteName3 = list[0].itemId.ToString();
                            this.txt_saleAndUse_h30.gameObject.SetActive(true);
                            this.img_saleAndUse_size40.gameObject.SetActive(true);
                            this.txt_saleAndUse_h30.text = num3.ToString();
                            base.SetSprite(this.img_saleAndUse_size40, spriteName3, false);
                        }
                        else
                        {
                            this.txt_saleAndUse_h30.gameObject.SetActive(false);
                            this.img_saleAndUse_size40.gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        // This branch hides every container except the sale-only one, so the Use
                        // and Open buttons are unreachable here.
                        this.cont_saleAndUse.gameObject.SetActive(false);
                        this.cont_onlyUse.gameObject.SetActive(false);
                        this.cont_onlySale.gameObject.SetActive(true);
                        this.cont_onlyOpen.gameObject.SetActive(false);
                        int num4 = 0;
                        string spriteName4 = "";
                        if (list.Count > 0)
                        {
                            num4 = list[0].price;
                            spriteName4 = list[0].itemId.ToString();
                            this.txt_onlySale_h30.gameObject.SetActive(true);
                            this.img_onlySale_size40.gameObject.SetActive(true);
                            this.txt_onlySale_h30.text = num4.ToString();
                            base.SetSprite(this.img_onlySale_size40, spriteName4, false);
                        }
                        else
                        {
                            this.txt_onlySale_h30.gameObject.SetActive(false);
                            this.img_onlySale_size40.gameObject.SetActive(false);
                        }
                    }
                }
            }
            else
            {
                // With nothing sellable, only the use-only or open-only container can remain
                // visible.
                this.cont_saleAndUse.gameObject.SetActive(false);
                this.cont_onlySale.gameObject.SetActive(false);
                if (strucCTblItem.m_nItemUseMax > 0)
                {
                    this.cont_onlyUse.gameObject.SetActive(true);
                    this.cont_onlyOpen.gameObject.SetActive(false);
                }
                else
                {
                    int m_nJumpScreen = strucCTblItemTypeBag.m_nJumpScreen;
                    if (m_nJumpScreen > 0)
                    {
                        this.cont_onlyUse.gameObject.SetActive(false);
                        this.cont_onlyOpen.gameObject.SetActive(true);
                    }
                    else
                    {
                        this.cont_onlyUse.gameObject.SetActive(false);
                        this.cont_onlyOpen.gameObject.SetActive(false);
                    }
                }
            }
        }

        /// <summary>
        /// Every wrapper gets the new selection, not just the tapped one, so each cell can update
        /// its own highlight before the detail panel is refilled.
        /// </summary>
        public void SetItemSelected(Item info)
        {
            foreach (UGUI_BagItem uguiBagItem in this.itemList)
            {
                uguiBagItem.SetSelected(info);
            }
            this.SetItemDetailShow(info);
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // The close message is broadcast before base.Hide, mirroring the open message sent
            // from Show.
            Global.Messenger.Broadcast(DgMsgID.OnCloseBeibaoPanel);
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

        /// <summary>
        /// After the base handling, the Return message names this controller so the navigation
        /// system can go back from it.
        /// </summary>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            Global.Messenger.Broadcast<string>(DgMsgID.Return, "UGUI_Bag_MainCtrl");
        }

        /// <summary>
        /// Each tab handler records the tab in curPackType, which Show reuses, and rebuilds the
        /// grid. An existing selection is still matched by guid, so it survives if the new tab
        /// contains it.
        /// </summary>
        public override void On_ClickBtn_quanbu(GameObject btnGo)
        {
            base.On_ClickBtn_quanbu(btnGo);
            this.curPackType = UIPackType.UIPackType_All;
            this.SetBtnShow(this.curPackType, false);
        }

        public override void On_ClickBtn_daoju(GameObject btnGo)
        {
            base.On_ClickBtn_daoju(btnGo);
            this.curPackType = UIPackType.UIPackType_Item;
            this.SetBtnShow(this.curPackType, false);
        }

        public override void On_ClickBtn_yingxiongi(GameObject btnGo)
        {
            base.On_ClickBtn_yingxiongi(btnGo);
            this.curPackType = UIPackType.UIPackType_Hero;
            this.SetBtnShow(this.curPackType, false);
        }

        public override void On_ClickBtn_zhanhun(GameObject btnGo)
        {
            base.On_ClickBtn_zhanhun(btnGo);
            this.curPackType = UIPackType.UIPackType_Warsoul;
            this.SetBtnShow(this.curPackType, false);
        }

        public override void On_ClickBtn_zhuangbei(GameObject btnGo)
        {
            base.On_ClickBtn_zhuangbei(btnGo);
            this.curPackType = UIPackType.UIPackType_Equip;
            this.SetBtnShow(this.curPackType, false);
        }

        public override void On_ClickBtn_fushi(GameObject btnGo)
        {
            base.On_ClickBtn_zhuangbei(btnGo);
            this.curPackType = UIPackType.UIPackType_Fushi;
            this.SetBtnShow(this.curPackType, false);
        }

        public override void On_ClickBtn_baoshi(GameObject btnGo)
        {
            base.On_ClickBtn_zhuangbei(btnGo);
            this.curPackType = UIPackType.UIPackType_Gem;
            this.SetBtnShow(this.curPackType, false);
        }

        /// <summary>
        /// Called once an item operation completes. It rebuilds the current tab with bLast set, so
        /// the acted-on item stays selected if it still exists.
        /// </summary>
        public void OperationEnd()
        {
            SetBtnShow(curPackType,true);
        }

        /// <summary>
        /// Builds an integer path for JumpManager whose first entry is always the type row's jump
        /// screen. Screen 12 adds the equipment position and 4 for type 1, or 1 and 3 for type 2.
        /// Screen 10 with type 17 adds 2 and the item's m_nConvertID, giving for example [10, 2,
        /// m_nConvertID]. Any other screen sends a single entry.
        /// </summary>
        public override void On_ClickBtn_Open(GameObject btnGo)
        {
            base.On_ClickBtn_Open(btnGo);
            if (this.CurSelecteItem == null)
            {
                return;
            }
            Tableload.StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(this.CurSelecteItem.item_id);
            Tableload.StrucCTblItemTypeBag strucCTblItemTypeBag = tablemgr.Instance.g_oTblItemTypeBag.m_hTblItemTypeBag[strucCTblItem.m_nType];
            List<int> jumpParam = new List<int>();
            jumpParam.Add(strucCTblItemTypeBag.m_nJumpScreen);
            switch (strucCTblItemTypeBag.m_nJumpScreen)
            {
                case 12:
                    {
                        if (strucCTblItem.m_nType == 1)
                        {
                            // The master equipment table is looked up by the same item id as the
                            // item table.
                            var equipItemData = tablemgr.Instance.g_oTblMasterEquip.Get(this.CurSelecteItem.item_id);
                            jumpParam.Add(equipItemData.m_nEquipPos);
                            jumpParam.Add(4);
                        }
                        else
                        {
                            if (strucCTblItem.m_nType == 1)
                            {
                                jumpParam.Add(1);
                                jumpParam.Add(2);
                            }
                            else if(strucCTblItem.m_nType ==2)
                            {
                                jumpParam.Add(1);
                                jumpParam.Add(3);

                            }
                        }

                        break;
                    }
                case 10:
                    {
                        if (strucCTblItem.m_nType == 17)
                        {
                            jumpParam.Add(2);
                            jumpParam.Add(strucCTblItem.m_nConvertID);
                        }
                        
                       break;
                    }    
                default:
                    {
                        break;
                    }
            }

            JumpManager.Instance.JumpToSystem(jumpParam.ToArray(), 0, 0);
        }

        //合成响应
        private void OnOneClickMerge()
        {
            // The stone-combine request is sent only when the controller is a UGUI_Bag_MainCtrl.
            // Any other controller makes this a no-op.
            if (this.m_ctrl is UGUI_Bag_MainCtrl)
            {
                (this.m_ctrl as UGUI_Bag_MainCtrl).ReqC2SOnekeyCombineStoneRequest();
            }
        }

        public override void On_ClickBtn_hecheng_Btn(GameObject btnGo)
        {
            base.On_ClickBtn_hecheng_Btn(btnGo); //一键合成
        }

        /// <summary>
        /// Does nothing without a selection or when m_nItemSaleMax is 0. A maximum above 1 saves {
        /// curPackType, item_id } in history, so returning restores this tab and item, and opens
        /// the quantity dialog in sale mode. A maximum of exactly 1 sells one unit straight through
        /// the controller.
        /// </summary>
        public override void On_ClickBtn_Sale(GameObject btnGo)
        {
            base.On_ClickBtn_Sale(btnGo);
            if (this.CurSelecteItem == null)
            {
                return;
            }
            Tableload.StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(this.CurSelecteItem.item_id);
            if (strucCTblItem.m_nItemSaleMax == 0)
            {
                return;
            }
            if (strucCTblItem.m_nItemSaleMax > 1)
            {
                UIHistory.ReplaceHistoryData("UGUI_Bag_MainCtrl", new object[]
                {
                    this.curPackType,
                    this.CurSelecteItem.item_id
                });
                Global.Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_Bag_dialogCtrl", new object[]
                {
                    this.CurSelecteItem,
                    itemOperationType.itemOperation_Sale,
                    -1
                });
            }
            else
            {
                (this.m_ctrl as UGUI_Bag_MainCtrl).saleItem(this.CurSelecteItem, 1);
            }
        }

        /// <summary>
        /// Follows the same pattern as Sale, using m_nItemUseMax. The single-use branch then
        /// dispatches on the item's own type field, not on the table's m_nType.
        /// </summary>
        public override void On_ClickBtn_Use(GameObject btnGo)
        {
            base.On_ClickBtn_Use(btnGo);
            if (this.CurSelecteItem == null)
            {
                return;
            }
            Tableload.StrucCTblItem strucCTblItem = tablemgr.Instance.g_oTblItem.Get(this.CurSelecteItem.item_id);
            if (strucCTblItem.m_nItemUseMax == 0)
            {
                return;
            }
            if (strucCTblItem.m_nItemUseMax > 1)
            {
                UIHistory.ReplaceHistoryData("UGUI_Bag_MainCtrl", new object[]
                {
                    this.curPackType,
                    this.CurSelecteItem.item_id
                });
                Global.Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_Bag_dialogCtrl", new object[]
                {
                    this.CurSelecteItem,
                    itemOperationType.itemOperation_Use,
                    -1
                });
            }
            else
            {
                // For type 4 the chest row is found through m_nConvertID. Sub-type 2 opens the
                // choose-gift dialog with the held count, and any other chest, or a missing one,
                // is used directly.
                if (CurSelecteItem.type == 4)  //礼包需要弹出单礼包使用采用
                {
                    var chestItem = tablemgr.Instance.g_oTblChest.Get(strucCTblItem.m_nConvertID);
                    if (chestItem != null && chestItem.m_nSubType == 2) //指定礼包
                    {
                        Global.Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_bag_chooseGiftDialogCtrl", new object[]
                          {
                            CurSelecteItem,
                            (int)CurSelecteItem.count
                          });
                    }
                    else
                    {
                        (this.m_ctrl as UGUI_Bag_MainCtrl).useItem(this.CurSelecteItem, 1);
                    }
                }
                else if (this.CurSelecteItem.type == 31)
                {
                    // Type 31 is not consumed here. It navigates to the spell screen on the
                    // assembly page instead.
                    Global.Messenger.Broadcast<string, object>(DgMsgID.Goto, "UGUI_spell_mainCtrl", new object[]
                    {
                    SpellType.SpellType_assembly,
                   });
                }
                else if (this.CurSelecteItem.type == 2)
                {
                    //符石升级之前判断 是否到满级
                    if (GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(this.CurSelecteItem.item_id).nNextID == 0)
                    {
                        //满级
                        string maxLanguageKey = GameData.DataLayer.Instance.languageData.GetLanguageText("key_MasterStone_LevelMax");
                        // An nNextID of 0 marks the last template level, so a tip opens instead of
                        // the merge dialog.
                        Global.Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_Prompt_TipsCtrl", maxLanguageKey);
                    }
                    else
                    {
                        //升级符石
                        Global.Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_mergeCtrl", this.CurSelecteItem);
                    }
                    
                   
                }
                else
                {
                    (this.m_ctrl as UGUI_Bag_MainCtrl).useItem(this.CurSelecteItem, 1);
                }
            }
        }

        /// <summary>
        /// Saves the same history entry as Sale and Use, then opens the shared dialog in get mode
        /// for the selected item.
        /// </summary>
        public override void On_ClickBtn_laiyuan(GameObject btnGo)
        {
            base.On_ClickBtn_laiyuan(btnGo);
            UIHistory.ReplaceHistoryData("UGUI_Bag_MainCtrl", new object[]
            {
                this.curPackType,
                this.CurSelecteItem.item_id
            });
            Global.Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_Bag_dialogCtrl", new object[]
            {
                this.CurSelecteItem,
                itemOperationType.itemOperation_Get,
                -1
            });
        }

        /// <summary>
        /// The selection shared by the detail panel, the grid highlight and every action handler.
        /// Show, SetItemDetailShow and SetBtnShow's reselection set it, and it is never cleared
        /// here.
        /// </summary>
        private Item CurSelecteItem = null;

        /// <summary>
        /// Wrappers for the grid cells, indexed like the scroll content's children.
        /// </summary>
        private List<UGUI_BagItem> itemList = new List<UGUI_BagItem>();

        /// <summary>
        /// The active tab. It persists across Show calls and is what OperationEnd and the history
        /// entries use.
        /// </summary>
        public UIPackType curPackType;

        /// <summary>
        /// Reads the model singleton on every access instead of caching it, so it always reflects
        /// the current bag model instance.
        /// </summary>
        private GameModel.BagData bagModelData
        {
            get
            {
                return GameModel.ModelLayer.Instance.bagModelData;
            }
        }
    }
}
