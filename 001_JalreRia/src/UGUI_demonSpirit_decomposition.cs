/*
 * Three window views built on the bag's demon spirit dictionary, each opened and closed by
 * broadcasting Open_UIWindow or Close_UIWindow with a controller name. The first lists spirits not
 * bound to a buddy and ticks them by quality toggles or by click. It shows one spirit's details
 * and the return materials of the ticked ones, then asks its controller to decompose the ticked
 * guids, with a confirmation step when any is above quality 3. The second shows two Items side by
 * side. The third lists spirits of one template id and lets the player tick up to a required
 * count, then passes the guids to its controller. Both list windows fill their scroll views with
 * pooled UEItemIcon objects and size the content by hand.
 */
using UnityEngine;
using GameModel;
using System.Collections.Generic;
using System.Linq;
using GameData;
using protocol;
using Tableload;
using System;
using UEGUI;
using UnityEngine.UI;
using DG.Tweening;

namespace JalreRia
{
    public class UGUI_demonSpirit_decomposition : UE_demonSpirit_decomposition
    {
        /// <summary>
        /// Both properties read the ModelLayer singleton on every access, so they always reflect
        /// the current model rather than a value cached at creation.
        /// </summary>
        private BagData bagModelData { get { return ModelLayer.Instance.bagModelData; } }
        private PlayerModel player { get { return ModelLayer.Instance.playerModel; } }

        //灵兽分解界面（有些属性中间层没用）
        List<UEItemIcon> demonSpiritList           = new List<UEItemIcon>();
        /// <summary>
        /// Row wrappers for the star effect list, reused by index across detail refreshes and grown
        /// only when more rows are needed than were ever shown.
        /// </summary>
        List<UGUI_Attr_starItem> starAttrList      = new List<UGUI_Attr_starItem>();
        /// <summary>
        /// Quality (1 to 5) mapped to the state of its toggle; refreshView ticks every icon whose
        /// quality maps to true.
        /// </summary>
        Dictionary<int, bool> qualitySelectedDic   = new Dictionary<int, bool>();
    
        /// <summary>
        /// Reused the same way as starAttrList, one wrapper per sub attribute row; mainAttrViewItem
        /// is created once and rebound on each refresh.
        /// </summary>
        List<UGUI_Attr_AddItem> subAttrList        = new List<UGUI_Attr_AddItem>();
        UGUI_Attr_AddItem mainAttrViewItem;

        bool bSet = false;

        public override bool Create()
        {
            return OnCreate();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);

            // While bSet is false, each Show resets the filters to qualities 1 to 3 checked and 4
            // and 5 unchecked before the toggles are synced.
            if (!bSet)
            {
                // Clearing first is needed because Add throws on a key that already exists.
                qualitySelectedDic.Clear();
                qualitySelectedDic.Add(1, true);
                qualitySelectedDic.Add(2, true);
                qualitySelectedDic.Add(3, true);
                qualitySelectedDic.Add(4, false);
                qualitySelectedDic.Add(5, false);
            }

            setSelectedQuality();
            refreshView();
        }

        public void refreshView()
        {
            Dictionary<ulong, Item> itemDic = bagModelData.GetDemonSpiritDic();
            // Keys are copied to a list so entries can be removed without touching the model's
            // dictionary.
            List<ulong> keys = itemDic.Keys.ToList();
            //去掉已装备灵兽
            for (int i = keys.Count - 1; i > -1; i--)
            {
                ulong buddyGuid = ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(itemDic[keys[i]].guid);
                if (buddyGuid != 0)
                {
                    keys.RemoveAt(i);
                }
            }

            refreshdemonSpiritBag(itemDic, keys);
            // Selection is rebuilt from the quality toggles after the grid is recreated, so ticks
            // made by clicking do not survive a refresh.
            foreach (KeyValuePair<int, bool> pair in qualitySelectedDic)
            {
                if (pair.Value == true)
                {
                    SelectedItemByType(pair.Key);
                }
            }

            List<ulong> guidList = new List<ulong>();
            foreach (UEItemIcon iCon in demonSpiritList)
            {
                if (iCon.GetSelectedByGou() == true)
                {
                    guidList.Add((ulong)iCon.data.guid);
                }
            }
            // The detail panel shows keys[0], the first remaining spirit, not necessarily a ticked
            // one. For example, with keys [A, B] and only B ticked, A is shown. With nothing
            // ticked, 0 is passed and the right panel is hidden.
            ulong demonSpiritId = guidList.Count > 0 ? keys[0] : 0;
            refreshdemonSpiritDetail(demonSpiritId);
        }

        private void setSelectedQuality()
        {
            tog_choose01.isOn = qualitySelectedDic[1];
            tog_choose02.isOn = qualitySelectedDic[2];
            tog_choose03.isOn = qualitySelectedDic[3];
            tog_choose04.isOn = qualitySelectedDic[4];
            tog_choose05.isOn = qualitySelectedDic[5];
        }

        private void refreshdemonSpiritBag(Dictionary<ulong, Item> itemDic, List<ulong> keys)
        {
            // Old icons are hidden before the list is cleared so they leave the grid; new ones are
            // taken from the pool below.
            for (int i = 0; i < demonSpiritList.Count; i++)
            {
                demonSpiritList[i].Hide();
            }
            demonSpiritList.Clear();
            if (keys.Count > 0)
            {
                cont_zanwufashu.gameObject.SetActive(false);
            }
            else
            {
                cont_zanwufashu.gameObject.SetActive(true);
            }

            scv_daojuScrollView.itemCount = 0;
            Transform trans = scv_daojuScrollView.scrollRect.content;
            foreach (ulong key in keys)
            {
                // Each icon is taken from the pool, parented to the scroll content at 0.8 scale,
                // and bound to a fresh ItemData holding the spirit's item id, guid and count.
                UEItemIcon iCon = UEItemIcon.GetItemIconInPool(trans, new Vector3(0.8f, 0.8f, 0.8f));
                Item item = itemDic[key];
                ItemData data = new ItemData();
                data.m_nItemID = item.item_id;
                data.guid = (long)item.guid;
                data.UpdateItemData(false);
                data.count = item.count;
                demonSpiritList.Add(iCon);
                // Clicks route to OnClickItemIcon, which toggles the tick and shows that spirit's
                // details.
                iCon.OnClickAction = OnClickItemIcon;
                iCon.SetStarLevelShow(true, item.demon.star);
                iCon.SetLVShow(true, item.demon.level);
                iCon.Show(data, true);
            }

            // Above 15 icons the content is grown to fit, assuming three icons per row. For
            // example, 16 icons give CeilToInt(16 / 3f) = 6 rows; with a cell height of 100 and
            // spacing of 10 that is 660. Dividing by 3f keeps the fraction so the ceiling can add
            // the partial row.
            if (keys.Count > 15)
            {
                Vector2 size = scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup groupLayout = scv_daojuScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                size.y = (groupLayout.cellSize.y + groupLayout.spacing.y) * Mathf.CeilToInt(keys.Count / 3f);
                scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else
            {
                // At 15 or fewer, the content is set to the scroll view's own size.
                Vector2 size = scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
        }

        /// <summary>显示某一品质的选择项</summary>
        private void SelectedItemByType(int quality)
        {
            // Every icon of the given quality is set to this state. The count covers ticks of all
            // qualities, so the "ticked/total" label stays correct after each quality pass.
            bool isSelected = qualitySelectedDic[quality];
            Dictionary<ulong, Item> itemDic = bagModelData.GetDemonSpiritDic();
            int selectedCount = 0;
            foreach (UEItemIcon iCOn in demonSpiritList)
            {
                // The guid must be present in the bag dictionary, or the lookup throws
                // KeyNotFoundException.
                Item item = itemDic[(ulong)iCOn.data.guid];
                StrucCTblItem strucTblItemT = tablemgr.Instance.g_oTblItem.Get(item.item_id);

                if (iCOn.data.m_nQuality == quality)
                {
                    iCOn.SetItemSelected(isSelected);
                }
                if (iCOn.GetSelectedByGou() == true)
                {
                    selectedCount += 1;
                }
            }
            txt_shuzhi_h34_t2.text = string.Format("{0}/{1}", selectedCount, demonSpiritList.Count);
        }

        public void OnClickItemIcon(ItemData data)
        {
            int selectedCount = 0;
            foreach (UEItemIcon iCon in demonSpiritList)
            {
                // Only the clicked icon gets the frame and has its tick flipped; all others lose
                // the frame. The detail refresh runs after the flip, so its material tally already
                // includes the new state.
                if (iCon.data.guid == data.guid)
                {
                    iCon.SetSelectedWithFrame(true);
                    bool selected = iCon.GetSelectedByGou();
                    iCon.SetItemSelected(!selected);
                    refreshdemonSpiritDetail((ulong)data.guid);
                }
                else
                {
                    iCon.SetSelectedWithFrame(false);
                }
                if (iCon.GetSelectedByGou() == true)
                {
                    selectedCount += 1;
                }
            }
            txt_shuzhi_h34_t2.text = string.Format("{0}/{1}", selectedCount, demonSpiritList.Count);
        }

        /// <summary>
        /// Fills the right panel for one spirit and the material node for all ticked spirits. A
        /// guid of 0 hides the right panel and skips the tally, so the material node is hidden too.
        /// </summary>
        private void refreshdemonSpiritDetail(ulong demonSpiritGuid)
        {
            //中间档材料展示字典（材料id：材料数量）
            Dictionary<int, int> itemDic = new Dictionary<int, int>();

            if (demonSpiritGuid == 0)
            {
                Ctx.m_instance.m_UISystem.VisibleUIArea(cont_right, false);
            }
            else
            {
                Ctx.m_instance.m_UISystem.VisibleUIArea(cont_right, true);

                //右边 
                Dictionary<ulong, Item> itemDic2 = bagModelData.GetDemonSpiritDic();
                Item item = itemDic2[demonSpiritGuid];
                StrucCTblItem tblItem = tablemgr.Instance.g_oTblItem.Get(item.item_id);

                //设置框
                SetSprite(img_cmn_xinxi_pinzhi_di03, "ugui_demonspirit_atlas", string.Format("cmn_xinxi_pinzhi_di0{0}",tblItem.m_nQuality));

                //设置灵兽icon
                string atlasName = UEItemIcon.GetAtlasNameByType( tblItem.m_nType );
                SetSprite(img_93011_size90, atlasName, "UI_" + tblItem.m_strIcon);

                //世界名称显示的问题
                cont_shijimingchengspriteText.text = GameData.DataLayer.Instance.languageData.GetWorldNameByIndex(tblItem.m_nShow_worldname_index);
                Debug.LogError("global::CommandLine.gameRegionId----" + global::CommandLine.gameRegionId);

                //星级
                txt_xingji_h38_t1.text = item.demon.star.ToString();
                // The level is formatted through the localized "LV" prompt.
                txt_dengji_h34_t2.text = String.Format(GameData.PromptData.GetPrompt("LV"), item.demon.level);

                //名称
                string name = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(tblItem.m_strName, out name);
                txt_name_h40_t1.text = name;

                //属性
                FiveElements fiveElements = (FiveElements)tablemgr.Instance.g_oTblDemon.Get(item.item_id).m_nElements;
                SetSprite(img_cmn_icon_shui01_size70, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(fiveElements));

                //星级属性
                List<StrucCTblDemonStar> starEffect = tablemgr.Instance.g_oTblDemonStar.Get(item.item_id);
                Dictionary<int, string> effectDic = new Dictionary<int, string>();
                Dictionary<int, bool> isUnlock = new Dictionary<int, bool>();
                int maxStarLv = 0;
                foreach (StrucCTblDemonStar starLevel in starEffect)
                {
                    // Star rows at or below the spirit's current star are marked unlocked. Add
                    // throws if the table holds two rows with the same star value.
                    if (starLevel.m_nStar <= item.demon.star)
                    {
                        isUnlock.Add(starLevel.m_nStar, true);
                    }

                    // Only effects whose first '|' segment splits on ';' into exactly two parts
                    // are listed, read as type and value. For example, "3;150|..." becomes type 3,
                    // value 150.
                    if (!string.IsNullOrEmpty(starLevel.m_strEffect) && (starLevel.m_strEffect.Split('|')[0].Split(';').Length == 2))
                    {
                        effectDic.Add(starLevel.m_nStar, starLevel.m_strEffect);
                    }
                    if (maxStarLv < starLevel.m_nStar)
                    {
                        maxStarLv = starLevel.m_nStar;
                    }

                }

                // Setting itemCount sizes the scroll content to one child per effect. GetChild
                // below indexes those children and throws if fewer exist.
                cont_shuxingScrollView.itemCount = effectDic.Count;
                Transform tra = cont_shuxingScrollView.scrollRect.content;
                int tra_i = 0;
                foreach (KeyValuePair<int, string> pair in effectDic)
                {
                    string[] effectStr = pair.Value.Split('|')[0].Split(';');
                    Transform starItemTra = tra.GetChild(tra_i);
                    UGUI_Attr_starItem itemView;
                    // Wrappers are reused by position and rebound to the current child each time
                    // through Create.
                    if (starAttrList.Count > tra_i)
                    {
                        itemView = starAttrList[tra_i];
                    }
                    else
                    {
                        itemView = new UGUI_Attr_starItem();
                        starAttrList.Add(itemView);
                    }
                    itemView.Create(starItemTra.gameObject);
                    int star = pair.Key;
                    int type = int.Parse(effectStr[0]);
                    int value = int.Parse(effectStr[1]);
                    // isLock is true when the star is unlocked; stars missing from isUnlock are
                    // passed as false.
                    bool isLock = isUnlock.ContainsKey(star) ? isUnlock[star] : false;
                    itemView.InitView(type, value, star, this, isLock);
                    tra_i++;
                }

                //主属性
                if (item.demon.main_attrs != null && item.demon.main_attrs.Count > 0)
                {
                    // Only the first main attribute is displayed, even when the list holds more.
                    cont_Attr_AddItem_base.gameObject.SetActive(true);
                    if (mainAttrViewItem == null)
                        mainAttrViewItem = new UGUI_Attr_AddItem();
                    mainAttrViewItem.Create(cont_Attr_AddItem_base.gameObject);
                    mainAttrViewItem.InitView(item.demon.main_attrs[0].id, item.demon.main_attrs[0].value, 0, this, 229, 50);
                }
                else
                {
                    cont_Attr_AddItem_base.gameObject.SetActive(false);
                }

                //副属性
                if (item.demon.sub_attrs != null && item.demon.sub_attrs.Count > 0)
                {
                    // Same reuse-by-index pattern as the star rows, one child and wrapper per sub
                    // attribute. With none, the list is emptied by setting itemCount to 0.
                    cont_fushuxingScrollView.itemCount = item.demon.sub_attrs.Count;
                    Transform transform = cont_fushuxingScrollView.scrollRect.content;
                    int i = 0;
                    foreach (DemonAttr attrInfo in item.demon.sub_attrs) 
                    {
                        Transform tran = transform.GetChild(i);
                        UGUI_Attr_AddItem subAttrItem;
                        if (subAttrList.Count > i)
                        {
                            subAttrItem = subAttrList[i];
                        }
                        else
                        {
                            subAttrItem = new UGUI_Attr_AddItem();
                            subAttrList.Add(subAttrItem);
                        }
                        subAttrItem.Create(tran.gameObject);
                        int type = item.demon.sub_attrs[i].id;
                        int value = item.demon.sub_attrs[i].value;
                        subAttrItem.InitView(type, value, 0, this, 229, 50);
                        i++;
                    }
                }
                else
                {
                    cont_fushuxingScrollView.itemCount= 0;
                }



                //获得材料信息
                foreach (UEItemIcon icon in demonSpiritList)
                {
                    //已选中的灵兽
                    if (icon.GetSelectedByGou() == true)
                    {
                        // For each ticked spirit, the level table row matching its current level
                        // supplies the return item. The loop breaks after the first match, so
                        // duplicate level rows add nothing.
                        Item icon_item = itemDic2[(ulong)icon.data.guid];
                        List<StrucCTblDemonLevel> demonLevelList = tablemgr.Instance.g_oTblDemonLevel.Get(icon_item.item_id);
                        foreach (StrucCTblDemonLevel tblItemList in demonLevelList)
                        {
                            if (tblItemList.m_nLevel == icon_item.demon.level)
                            {
                                int itemID = 0;
                                int itemCount = 0;

                                // The first '|' segment is read as "id;count". For an empty return
                                // string the id and count stay 0, and an entry for id 0 is still
                                // added.
                                if (!string.IsNullOrEmpty(tblItemList.m_strReturnItem))
                                {
                                    string[] retrunItems = tblItemList.m_strReturnItem.Split('|')[0].Split(';');
                                    itemID = int.Parse(retrunItems[0]);
                                    itemCount = int.Parse(retrunItems[1]);
                                }
             
                                // Counts are summed per item id. For example, two ticked spirits
                                // returning "a;5" and "a;3" give a total of 8 for a.
                                if (itemDic.ContainsKey(itemID))
                                {
                                    itemDic[itemID] += itemCount;
                                    break;
                                }
                                itemDic.Add(itemID, itemCount);
                                break;
                            }
                        }
                    }
                }
            }

            //设置中间档材料icon
            if (itemDic.Count > 0)
            {
                Ctx.m_instance.m_UISystem.VisibleUIArea(cont_getNode, true);
                UEItemIcon iCon = UEItemIcon.GetItemIconInPool(cont_getNode.transform, new Vector3(0.8f, 0.8f, 0.8f));
                ItemData data = new ItemData();
                data.m_nItemID = itemDic.First().Key;
                data.UpdateItemData(false);
                data.count = itemDic.First().Value;
                iCon.Show(data, true);
            }
            else
            {
                Ctx.m_instance.m_UISystem.VisibleUIArea(cont_getNode, false);
            }
        }

        /// <summary>
        /// Lifecycle overrides only forward to the base; OnDestroy calls base.Destroy.
        /// </summary>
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

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // The window is closed by controller name through the global messenger.
            Global.Messenger.Broadcast<string>(DgMsgID.Close_UIWindow, "UGUI_demonSpirit_decompositionCtrl");
        }

        public override void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_huoqu(btnGo);
            // Only item_id is filled in. The bag dialog gets the item, the "get" operation type
            // and -1 as an object array.
            Item item = new Item();
            item.item_id = 91000;
            Global.Messenger.Broadcast<string, object>(DgMsgID.Open_UIWindow, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });  //获得灵石物品展示
        }

        public override void On_ClickBtn_BTN_xiangqian(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_xiangqian(btnGo);
            List<ulong> guids = new List<ulong>();

            bool isQuality = false;
            foreach (UEItemIcon icon in demonSpiritList)
            {
                if (icon.GetSelectedByGou() == true)
                {
                    // The quality check uses the item table, not the icon data, and stops checking
                    // once one ticked spirit above quality 3 is found.
                    if (!isQuality && tablemgr.Instance.g_oTblItem.Get(icon.data.m_nItemID).m_nQuality > 3) isQuality = true;
                    guids.Add((ulong)icon.data.guid);
                }
            }

            // A ticked spirit above quality 3 routes through a two-button tips dialog whose
            // confirm callback sends the request with the captured guid list; otherwise the
            // request is sent at once. With nothing ticked the list sent is empty.
            if (isQuality)
            {
                string Tips = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_split_confirm_1", out Tips);
                Global.Messenger.Broadcast<string,object>(DgMsgID.Open_UIWindow, "UE_Common_tipsDialogCtrl",
                     new object[]{TipsDialogType.DoubleButtons,new GameModel.TipsDialogUIData(Tips,()=> {(m_ctrl as UGUI_demonSpirit_decompositionCtrl).ReqDecomposeDemonSpirit(guids);},null,GameData.PromptData.GetPrompt("TipText"),false) });
                return;
            }
            (m_ctrl as UGUI_demonSpirit_decompositionCtrl).ReqDecomposeDemonSpirit(guids);
        }

        public override void On_tog_choose01(bool value)
        {
            base.On_tog_choose01(value);
            // Each toggle stores its quality's state and rebuilds the whole view, so the grid,
            // ticks and detail panel follow the new filter.
            qualitySelectedDic[1] = value;

            refreshView();
        }

        public override void On_tog_choose02(bool value)
        {
            base.On_tog_choose02(value);
            qualitySelectedDic[2] = value;

            refreshView();
        }

        public override void On_tog_choose03(bool value)
        {
            base.On_tog_choose03(value);
            qualitySelectedDic[3] = value;

            refreshView();
        }

        public override void On_tog_choose04(bool value)
        {
            base.On_tog_choose04(value);
            qualitySelectedDic[4] = value;

            refreshView();
        }

        public override void On_tog_choose05(bool value)
        {
            base.On_tog_choose05(value);
            qualitySelectedDic[5] = value;

            refreshView();
        }
    }

    public class UGUI_demonSpirit_compare : UE_demonSpirit_compare
    {
        /// <summary>
        /// The two Items come from Show arguments and persist between shows if no new pair is
        /// passed.
        /// </summary>
        Item leftItem;
        Item rightItem;
        UGUI_demonSpirit_compareItem leftCompareItem;
        UGUI_demonSpirit_compareItem rightCompareItem;

        public override bool Create()
        {
            return OnCreate();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] parm = arg as object[];
            // Arguments must be an object array of at least two entries (left item, right item);
            // anything else keeps the previous pair.
            if (parm != null && parm.Length > 1)
            {
                leftItem = parm[0] as Item;
                rightItem = parm[1] as Item; 
            }
            RefreshView();
        }

        /// <summary>刷新界面</summary>
        public void RefreshView()
        {
            // Each side's view is created on first use and rebound to its container on every
            // refresh; true marks the left side and false the right.
            if (leftCompareItem == null)
                leftCompareItem = new UGUI_demonSpirit_compareItem();
            leftCompareItem.Create(cont_tips01.gameObject);
            leftCompareItem.InitView(leftItem, true, this);

            if (rightCompareItem == null)
                rightCompareItem = new UGUI_demonSpirit_compareItem();
            rightCompareItem.Create(cont_tips02.gameObject);
            rightCompareItem.InitView(rightItem, false, this);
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
        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            base.On_ClickBtn_cmn_black9_mask(btnGo);
            // Clicking the dark mask closes the compare window by controller name.
            Global.Messenger.Broadcast<string>( DgMsgID.Close_UIWindow,"UGUI_demonSpirit_compareCtrl");
        }
    }

    public class UGUI_demonSpirit_chooseResourch_dialog : UE_demonSpirit_chooseResourch_dialog
    {
        BagData bagModelData { get { return ModelLayer.Instance.bagModelData; } }
        PlayerModel player { get { return ModelLayer.Instance.playerModel; } }
         /// <summary>
         /// Icons currently shown in the selection grid, in display order.
         /// </summary>
         List<UEItemIcon> demonSpiritBagList = new List<UEItemIcon>();
        /// <summary>
        /// Defaults used until Show receives arguments. ConsumeCardNum is how many spirits may and
        /// should be ticked.
        /// </summary>
        int demonSpiritTemplateId = 990101;
        ulong demonSpiritTemplateGuid = 0;  //灵兽模板guid
        int ConsumeCardNum = 0;

        public override bool Create()
        {
            return OnCreate();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            object[] bufObj = arg as object[];

            // Only Length > 0 is checked, but three entries are read: template id as int, template
            // guid as ulong and required count as int. The unboxing casts need those exact types.
            if ((bufObj != null) && (bufObj.Length >0))
            {
                demonSpiritTemplateId = (int)bufObj[0];
                demonSpiritTemplateGuid = (ulong)bufObj[1];
                ConsumeCardNum = (int)bufObj[2];
            }
            refreshView();

        }



        public void refreshView()
        {
            Dictionary<ulong, Item> itemDic = bagModelData.GetDemonSpiritDic();
            refreshDemonSpiritBag(itemDic);
            // The counter starts at 0 because a fresh grid has nothing ticked.
            setSelectedNum(0);
        }
        private void refreshDemonSpiritBag(Dictionary<ulong, Item> itemDic)
        {
            //刷新背包灵兽
            demonSpiritBagList.Clear();

            // Keys are removed from a separate list, so the dictionary being iterated is not
            // changed.
            List<ulong> keys = itemDic.Keys.ToList();           
            List<ulong> buddyGuidList = ModelLayer.Instance.demonSpiritModel.GetAssemblyBuddyDemonSpiritGuids();
            foreach (KeyValuePair<ulong, Item> pair in itemDic)
            {
                // Spirits in the assembled buddy list, spirits of another template id and the
                // template spirit itself are all excluded. What remains is every other copy of the
                // same template.
                if (buddyGuidList.Contains(pair.Value.guid))
                {
                    keys.Remove(pair.Key);
                    continue;
                }
                else if (pair.Value.item_id != demonSpiritTemplateId)
                {
                    keys.Remove(pair.Key);
                    continue;
                }
                if (pair.Value.guid == demonSpiritTemplateGuid)
                {
                    keys.Remove(pair.Key);
                    continue;
                }
            }

            // The hint text shows only when no spirit qualifies.
            if (keys.Count > 0)
            {
                txt_tishi_h34_t5.gameObject.SetActive(false);
            }
            else
            {
                txt_tishi_h34_t5.gameObject.SetActive(true);

            }

            scv_xuanzhejiaoseScrollView.itemCount = 0;
            Transform transform = scv_xuanzhejiaoseScrollView.scrollRect.content;
            foreach (ulong key in keys)
            {
                UEItemIcon iCon = UEItemIcon.GetItemIconInPool(transform, new Vector3(0.8f, 0.8f, 0.8f));
                Item item = itemDic[key];
                ItemData data = new ItemData();
                data.m_nItemID = item.item_id;
                data.guid = (long)item.guid;
                data.UpdateItemData(false);
                data.count = item.count;
                demonSpiritBagList.Add(iCon);
                iCon.OnClickAction = OnClickItemIcon;
                iCon.SetStarLevelShow(true, item.demon.star);
                iCon.SetLVShow(true, item.demon.level);
                iCon.Show(data, true);
            }
            // Same sizing rule as the decomposition grid: above 15 icons the height is rows of
            // three times cell height plus spacing; otherwise the content matches the view.
            if (keys.Count > 15)
            {
                Vector2 size = scv_xuanzhejiaoseScrollView.GetComponent<RectTransform>().GetUISize();
                GridLayoutGroup groupLayout = scv_xuanzhejiaoseScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                size.y = (groupLayout.cellSize.y + groupLayout.spacing.y) * Mathf.CeilToInt(keys.Count / 3f);
                scv_xuanzhejiaoseScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
            else
            {
                Vector2 size = scv_xuanzhejiaoseScrollView.GetComponent<RectTransform>().GetUISize();
                scv_xuanzhejiaoseScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
            }
        }

        public void OnClickItemIcon(ItemData data)
        {
            //如果这个Icon没有选中，且已选中物品总数达到所需数量，则不让其选中
            int maxCount = 0;
            foreach (UEItemIcon iCon in demonSpiritBagList)
            {
                if (iCon.GetSelectedByGou() == true)
                {
                    maxCount += 1;
                }
            }

            int selectedCount = 0;
            foreach (UEItemIcon iCon in demonSpiritBagList)
            {
                if (iCon.data.guid == data.guid)
                {
                    iCon.SetSelectedWithFrame(true);
                    bool selected = iCon.GetSelectedByGou();
                    // Ticking is refused once the count has reached ConsumeCardNum. For example,
                    // with 2 required and 2 ticked, clicking a third shows the MaxLimit prompt.
                    // The early return skips the frame updates for later icons and the counter
                    // refresh. Unticking is always allowed.
                    if (!selected)
                    {
                        if (maxCount >= ConsumeCardNum)
                        {
                            Global.Messenger.Broadcast<string,object>(DgMsgID.Open_UIWindow, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("MaxLimit"));
                            return;
                        }
                        else
                        {
                            iCon.SetItemSelected(!selected);
                        }
                    }                             
                    else
                    {
                        iCon.SetItemSelected(!selected);
                    }
                }
                else
                {
                    iCon.SetSelectedWithFrame(false);
                }
                if (iCon.GetSelectedByGou() == true)
                {
                    selectedCount += 1;
                }
            }

            setSelectedNum(selectedCount);
        }

        private void setSelectedNum(int selecteCount)
        {
            string spriteIconStr = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_starup_count", out spriteIconStr);
            // The current count is drawn in red while below the required number. For example, 1 of
            // 3 shows a red 1, while 3 of 3 uses the default color.
            if (selecteCount >= ConsumeCardNum)
            {
                txt_needCount.text = string.Format("{0}{1}/{2}", spriteIconStr, selecteCount, ConsumeCardNum);
            }
            else
            {
                txt_needCount.text = string.Format("{0}<color=#FF0000>{1}</color>/{2}",  spriteIconStr, selecteCount, ConsumeCardNum);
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

        public override void On_ClickBtn_BTN_queren(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_queren(btnGo);
            List<ulong> tmpList = new List<ulong>();
            foreach (UEItemIcon uieMat in demonSpiritBagList)
            {
                if (uieMat.GetSelectedByGou() == true)
                {
                    tmpList.Add((ulong)uieMat.data.guid);
                }
            }
          
            // The controller receives guids only when at least one is ticked; the window closes
            // either way.
            if (tmpList.Count > 0)
            {
                (m_ctrl as UGUI_demonSpirit_chooseResourch_dialogCtrl).resourchItem(tmpList);
            }
            Global.Messenger.Broadcast<string>(DgMsgID.Close_UIWindow, "UGUI_demonSpirit_chooseResourch_dialogCtrl");
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_quxiao(btnGo);
            // Cancel closes the dialog without passing any selection.
            Global.Messenger.Broadcast<string>(DgMsgID.Close_UIWindow, "UGUI_demonSpirit_chooseResourch_dialogCtrl");
        }
    }
}
