/*
 * Runs a store screen for one mall: its sub-malls appear as a row of tabs, and the selected
 * sub-mall's products appear as a grid with a countdown to its end time. Show takes the mall id
 * from its first argument and calls refreshView. refreshView builds a tab for each sub-mall that
 * has products, then hands the selected one to SetItemNodeSelected, which lays out the product
 * grid. Tab and product wrappers are kept in itemTypelist and itemlist and reused by position
 * across refreshes, and red-point conditions are cached per mall and sub-mall. Clicking a product
 * broadcasts a message to open the buy dialog, and OnUpdate redraws the remaining time on every
 * tick from targetRankTime.
 */
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using PCustomDataType = protocol.PCustomDataType;
using GameData;
using DG.Tweening;

namespace JalreRia {
    public class UGUI_giftStore_main : UE_ugui_giftStore_main {
        private List<UGUI_moneyStoreItem> itemlist = new List<UGUI_moneyStoreItem>();
        private List<UGUI_moneyStoreTypeItem> itemTypelist = new List<UGUI_moneyStoreTypeItem>();
        private Dictionary<string, RedPointCondition> conditionDic = new Dictionary<string, RedPointCondition>();
        /// <summary>
        /// Filled in Show from the "KEY_Store_Good_Limit" language entry and passed to every
        /// product cell.
        /// </summary>
        string signName = "";
        public GameModel.VIPData vipData {
            get { return GameModel.ModelLayer.Instance.vipData; }
        }
        
        /// <summary>
        /// The selected sub-mall; refreshView keeps it unless called with bInit, and
        /// SetItemNodeSelected replaces it when a tab is clicked.
        /// </summary>
        private protocol.SubMallConfigInfo curMallData;
        private protocol.ProductItem curProductItem;
        private int curMallId;
        /// <summary>
        /// Set in SetItemNodeSelected and read by OnUpdate to build the countdown text.
        /// </summary>
        private System.DateTime targetRankTime;
        
        public override bool Create() {
            return OnCreate();
        }
        
        public override void Show(object arg = null) {
            base.Show(arg);
            object[] ar = arg as object[];
            if (ar != null && ar.Length > 0) {
                // ar[0] must be a boxed int or the cast throws; if no argument is given, curMallId
                // keeps its previous value.
                curMallId = (int)ar[0];
            }

            Global.Messenger.Broadcast<object[]>(DgMsgID.UIShowType, new object[] {GameData.UIShowType.PuchaseMall});
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("KEY_Store_Good_Limit",ref signName);
            refreshView(true);
        }

        public void refreshView(bool bInit = false) {
            // Clearing curMallData makes the first tab with products become the selection below.
            if (bInit) {
                itemTypelist.Clear();
                itemlist.Clear();
                curMallData = null;
            }
            var _data = GameModel.ModelLayer.Instance.vipData.GetMallListById(curMallId);
            if (_data != null)
            {
                // Only sub-malls with at least one product become tabs; the others are skipped.
                List<protocol.SubMallConfigInfo> list = new List<protocol.SubMallConfigInfo>(); 
                foreach (var subm in _data.submalls)
                {
                    if (subm.products.Count > 0)
                    {
                        list.Add(subm);
                    }
                }

                // Set to zero, then to the tab count; the loop below reads content children by
                // position 0..list.Count-1.
                scv_shangqieyeScrollView.itemCount = 0;
                scv_shangqieyeScrollView.itemCount = list.Count;
                Transform content = scv_shangqieyeScrollView.scrollRect.content;
                int i = 0;
                foreach (var typeItem in list)
                {
                    // Only fills an empty selection, so a refresh without bInit keeps the tab the
                    // user picked.
                    if (curMallData == null)
                    {
                        curMallData = typeItem;
                    }
                    Transform nodeCell = content.GetChild(i);
                    UGUI_moneyStoreTypeItem _item;
                    // Wrappers are reused by index and grow only when there are more tabs than
                    // before; Create is called again on each.
                    if (itemTypelist.Count > i)
                    {
                        _item = itemTypelist[i];
                    }
                    else
                    {
                        _item = new UGUI_moneyStoreTypeItem();
                        itemTypelist.Add(_item);
                    }
                    _item.Create(nodeCell.gameObject);
                    string key = "";
                    // The key has the form "mallId.subId", for example "5.2"; the same condition
                    // object is returned for that pair on later refreshes.
                    RedPointCondition condition = GetTagCondition(curMallId, typeItem.sub_id,out key);
                    _item.InitView(typeItem, curMallId, key, condition, this, SetItemNodeSelected);
                    i++;
                }
                // With zero or one tab, the tab bar and its background are hidden.
                if (list.Count < 2)
                {
                    img_cmn_btn_shangyeqian_01_di.Visible(false);
                    scv_shangqieyeScrollView.Visible(false);
                }
                else
                {
                    img_cmn_btn_shangyeqian_01_di.Visible();
                    Vector2 uiSize = img_cmn_btn_shangyeqian_01_di.GetComponent<RectTransform>().GetUISize();
                    // The background width is the tab cell width times the tab count; for example,
                    // 200 × 4 tabs gives 800.
                    uiSize.x = scv_shangqieyeScrollView.scrollRect.content.GetComponent<GridLayoutGroup>().cellSize.x * list.Count;
                    img_cmn_btn_shangyeqian_01_di.GetComponent<RectTransform>().SetUISize(uiSize);
                    scv_shangqieyeScrollView.Visible();
                }

                // Also runs when the list is empty. After bInit, curMallData is then null and no
                // grid is built.
                SetItemNodeSelected(curMallData);
            }
            
        }

        /// <summary>
        /// Creates a MallFreeRewardCondition the first time a mall/sub-mall pair is seen and reuses
        /// it afterwards.
        /// </summary>
        private RedPointCondition GetTagCondition(int mallId, int subId,out string key)
        {
            RedPointCondition condition = null;
            key = string.Format("{0}.{1}", mallId, subId);
            if (!conditionDic.ContainsKey(key))
            {
                condition = new MallFreeRewardCondition(mallId, subId,RedPointTag.ShopTypeNews);
                conditionDic.Add(key, condition);
            }
            else
            {
                condition = conditionDic[key];
            }
            return condition;
        }

        private void SetItemNodeSelected(protocol.SubMallConfigInfo mallData) {
            curMallData = mallData;
            for (int i = 0; i < itemTypelist.Count; i++)
            {
                itemTypelist[i].SetItemShow(curMallData);
            }
            if (curMallData != null)
            {
                // Starts from the sub-mall's end time. The end time of the first non-null product
                // group, if any, then replaces it.
                targetRankTime = TimeUtil.ConvertIntDateTime(curMallData.end_time);
                if (curMallData.product_groups!=null)
                {
                    foreach (var pro in curMallData.product_groups)
                    {
                        if (pro!=null)
                        {
                            targetRankTime = TimeUtil.ConvertIntDateTime(pro.end_time);
                            break;
                        }
                    }
                }
                // A product with is_big 1 needs an extra grid cell. Any product with is_big 2
                // switches the whole grid to tall cells.
                bool bhaveBinML = false;
                int isBigNum = 0;
                foreach (var item in curMallData.products)
                {
                    if (item.is_big == 1)
                    {
                        isBigNum += 1;
                    }
                    if (item.is_big == 2)
                    {
                        bhaveBinML = true;
                    }
                }

                int lineItemNum = 0;
                // lineItemNum is how many cells fit without scrolling: 3 tall cells or 6 regular
                // ones.
                if (bhaveBinML)
                {
                    lineItemNum = 3;
                    scv_leirongScrollView.scrollRect.content.GetComponent<GridLayoutGroup>().cellSize = new Vector2(435f,570f);
                }
                else
                {
                    lineItemNum = 6;
                    scv_leirongScrollView.scrollRect.content.GetComponent<GridLayoutGroup>().cellSize = new Vector2(454f, 325f);
                }
                scv_leirongScrollView.itemCount = 0;
                // Each is_big 1 product adds one cell; for example, 4 products with one big
                // product gives 5 cells.
                scv_leirongScrollView.itemCount = curMallData.products.Count+isBigNum;
                Transform content = scv_leirongScrollView.scrollRect.content;
                string cellName = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curMallData.sub_name, ref cellName);
                int j = 0;
                int k = 0;
                foreach (var item in curMallData.products)
                {
                    if (curProductItem == null)
                    {
                        curProductItem = item;
                    }
                    // j counts products and k counts the filler cells inserted so far. For
                    // products A (big) and B: A goes to 0, the filler to 1 and B to 2.
                    int index = j + k;
                    Transform nodeCell = content.GetChild(index);
                    UGUI_moneyStoreItem _item;
                    if (itemlist.Count > index)
                    {
                        _item = itemlist[index];
                    }
                    else
                    {
                        _item = new UGUI_moneyStoreItem();
                        itemlist.Add(_item);
                    }
                    _item.Create(nodeCell.gameObject);
                    _item.InitView(item, cellName, signName, this, SetItemSelected);

                    if (item.is_big == 1)
                    {
                        k += 1;
                        int index2 = j + k;
                        Transform nodeCell2 = content.GetChild(index2);
                        UGUI_moneyStoreItem _item2;
                        if (itemlist.Count > index2)
                        {
                            _item2 = itemlist[index2];
                        }
                        else
                        {
                            _item2 = new UGUI_moneyStoreItem();
                            itemlist.Add(_item2);
                        }
                        _item2.Create(nodeCell2.gameObject);
                        // The filler cell after a big product is set up with no product and an
                        // empty name.
                        _item2.InitView(null, "", signName, this, SetItemSelected);
                    }
                    j++;
                }
                // When the cells overflow, the content height becomes rows × (cell height +
                // spacing) + 10, with 3 cells per row. For example, 7 cells at 325 height with
                // spacing 10 give 3 × 335 + 10 = 1015.
                if (scv_leirongScrollView.itemCount > lineItemNum)
                {
                    var conXSize = scv_leirongScrollView.GetComponent<RectTransform>().GetUISize();
                    var glg = scv_leirongScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                    conXSize.y = (glg.cellSize.y + glg.spacing.y) * Mathf.CeilToInt(scv_leirongScrollView.itemCount * 1.0f / 3) + 10f;
                    scv_leirongScrollView.GetComponent<ScrollRect>().content.SetUISize(conXSize);
                }
                else
                {
                    // Otherwise the content is sized to the scroll view itself.
                    var conXSize = scv_leirongScrollView.GetComponent<RectTransform>().GetUISize();
                    scv_leirongScrollView.GetComponent<ScrollRect>().content.SetUISize(conXSize);
                }
            }

        }

        private void SetItemSelected(protocol.ProductItem item)
        {
            // Passes the clicked product to "UGUI_giftStore_buyDialogCtrl" as the single element
            // of the argument array.
            Global.Messenger.Broadcast<string, object>(DgMsgID.UIMsg, "UGUI_giftStore_buyDialogCtrl", new object[] { item});
        }

        public override void RefreshUI(object arg = null) {
            base.RefreshUI(arg);
        }
        
        public override void Hide() {
            base.Hide();
        }
        
        public override void OnDestroy() {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
            // With more than one day left it shows days and hours, otherwise hours and minutes.
            // Once the time has passed, it shows zero days and zero hours.
            var tingterval = targetRankTime - GameData.TimeUtil.ServerNow;
            if (targetRankTime > GameData.TimeUtil.ServerNow)
            {
                if (tingterval.Days > 0)
                {
                    txt_time_h22_t1.text = string.Format(GameData.PromptData.GetPrompt("TimeFormat_DDHH_Lan"), tingterval.Days, tingterval.Hours);
                }
                else
                {
                    txt_time_h22_t1.text = string.Format(GameData.PromptData.GetPrompt("TimeFormat_HH_MM_Lan"), tingterval.Hours, tingterval.Minutes);
                }
            }
            else
            {
                txt_time_h22_t1.text = string.Format(GameData.PromptData.GetPrompt("TimeFormat_DDHH_Lan"), 0, 0);
            }
        }

    }
}
