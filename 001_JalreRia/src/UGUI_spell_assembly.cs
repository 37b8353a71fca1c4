/*
 * Drives a spell-assembly panel with five slot icons for the spells in the player's current
 * operation scheme, a scrollable bag of unequipped spells, and dropdowns for sort order and scheme
 * list. refreshView rebuilds both dropdowns and calls refreshSpellAssembly, which fills the slots
 * and then selects one. The selection goes through a click handler that recomputes CanAssembleList
 * and then calls refreshSpellBag. curSpellPosition, CanAssembleList, curSpellRankType and
 * bRightOrder are shared state, and the bag's ordering and graying both read CanAssembleList, so
 * it must be current before the bag is rebuilt. Clicks broadcast UGUIDLG_SWITCH messages to open
 * dialogs or tips, and the enable and one-click actions are handed to the UGUI_spell_assemblyCtrl
 * controller.
 */
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using System;
using GameModel;
using Tableload;
using protocol;
using GameData;

namespace JalreRia
{
    public class UGUI_spell_assembly : UE_spell_assembly
    {
        /// <summary>
        /// Sort key for the bag list; On_dp_paixuDropdown changes it, and refreshView pushes it
        /// back into the sort dropdown by its integer value.
        /// </summary>
        SpellRankType curSpellRankType;
        /// <summary>
        /// Created once on the first refreshView and reused on every later call.
        /// </summary>
        SpellAssemblyCondition redPointCondition;
        /// <summary>
        /// Icons built by the last refreshSpellBag, in display order; equipped spells are excluded.
        /// The one-click check and item selection both read this list.
        /// </summary>
        List<UEItemIcon> spellBagList = new List<UEItemIcon>();
        private BagData bagModelData { get { return ModelLayer.Instance.bagModelData; } }
        private PlayerModel player { get { return ModelLayer.Instance.playerModel;}}
        private SystemOpenModel SysOpenModel    { get { return ModelLayer.Instance.systemOpenModel; } }
        List<UGUI_mainAttrItem> mainAttrList = new List<UGUI_mainAttrItem>();
        /// <summary>
        /// Slot icons keyed by position, rebuilt on every refreshSpellAssembly; the click handlers
        /// use it to move the selection frame.
        /// </summary>
        Dictionary<SpellPosition, UGUI_common_roundItem> spellDic = new Dictionary<SpellPosition, UGUI_common_roundItem>();
        /// <summary>
        /// Filled once in Create; its order decides which scheme hole each slot node shows.
        /// </summary>
        Dictionary<SpellPosition, UEContainer> spellNodeDic = new Dictionary<SpellPosition, UEContainer>();
        /// <summary>
        /// Slot that bag clicks assemble into or that the remove dialog acts on; it is set by the
        /// slot click handlers.
        /// </summary>
        SpellPosition curSpellPosition;
        /// <summary>
        /// true means the comparers' descending order; false reverses the sorted list and flips the
        /// order icon upside down.
        /// </summary>
        bool bRightOrder = true;
        /// <summary>
        /// Item ids (not guids) allowed into curSpellPosition; GetCanAssembleList recomputes it
        /// whenever a slot is selected.
        /// </summary>
        List<int> CanAssembleList = new List<int>();

        public override bool Create()
        {
            // Nodes are registered in the order center, left, right, up, down, so the i-th
            // registered node shows scheme hole i in refreshSpellAssembly.
            bool result = OnCreate();
            spellNodeDic.Add(SpellPosition.SpellPosition_center, cont_node_center);
            spellNodeDic.Add(SpellPosition.SpellPosition_left, cont_node_left);
            spellNodeDic.Add(SpellPosition.SpellPosition_right, cont_node_right);
            spellNodeDic.Add(SpellPosition.SpellPosition_up, cont_node_up);
            spellNodeDic.Add(SpellPosition.SpellPosition_down, cont_node_down);
            return result;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Every showing rebuilds dropdowns, slots and the bag from the model.
            refreshView();
        }

        /// <summary>
        /// Rebuilds the bag list from the player's spell items: sorts them, drops those already in
        /// a hole of the current scheme, and grays those not in CanAssembleList.
        /// </summary>
        private void refreshSpellBag()
        {
            Dictionary<ulong, Item> dic = bagModelData.GetSpellDic();
            if (dic.Count > 0)
            {
                // The returned dictionary's key order becomes the display order, because keyList
                // below is taken from its keys.
                dic = itemDicOrderByRankType(dic, curSpellRankType, bRightOrder);
            }
            FightSoulScheme curFightSoulScheme = player.m_MasterModel.GetCurOperationSpellScheme();
            spellBagList.Clear();
            
            List<UInt64> keyList = dic.Keys.ToList();

            List<ulong> spellGuidList = new List<ulong>();

            // Collects each distinct non-zero guid held by a hole of the current scheme, so
            // equipped spells are left out of the bag.
            if (curFightSoulScheme != null && curFightSoulScheme.scheme_holes_info != null)
            {
                foreach (var item in curFightSoulScheme.scheme_holes_info)
                {
                    if (item.guid == 0) continue;
                    if (!spellGuidList.Contains(item.guid))
                        spellGuidList.Add(item.guid);
                }
            }

            // Walks backwards so RemoveAt does not shift entries that are still to be checked.
            for (int i = keyList.Count - 1; i > -1; i--)
            {
                if (spellGuidList.Contains(keyList[i]))
                {
                    keyList.RemoveAt(i);
                }
            }

            // Tests the full bag dictionary, not the filtered keys, so the empty-state container
            // shows only when the player has no spell items at all, even if every item is
            // equipped.
            if (dic.Count > 0)
            {
                cont_wu.gameObject.SetActive(false);
                cont_cangku.gameObject.SetActive(true);
            }
            else
            {
                cont_wu.gameObject.SetActive(true);
                cont_cangku.gameObject.SetActive(false);
            }

            // Resetting itemCount to 0 empties the scroll view before pooled icons are parented
            // into its content.
            scv_daojuScrollView.itemCount = 0;
            Transform content = scv_daojuScrollView.scrollRect.content;
            int index = 0;
            foreach (ulong keyVal in keyList)
            {
                // Caps the built icons at 100; keys past that are skipped, but the loop still runs
                // over all of them.
                if (index >= 100) continue;
                UEItemIcon icon = UEItemIcon.GetItemIconInPool(content, new Vector3(0.8f, 0.8f, 0.8f));
                Item itemData = dic[keyVal];
                ItemData data = new ItemData();
                data.m_nItemID = itemData.item_id;
                data.guid = (long)itemData.guid;
                data.UpdateItemData();
                data.count = itemData.count;
                spellBagList.Add(icon);
                icon.OnClickAction = OnClickItemIcon;
                // Star and level come from the item's fight_soul record, not from the item table.
                icon.SetStarLevelShow(true, itemData.fight_soul.star);
                icon.SetLVShow(true, itemData.fight_soul.level);
                icon.Show(data, false);
                bool isCan = false;
                if (CanAssembleList.Contains(itemData.item_id))
                {
                    isCan = true;
                }
                // Items whose id is not in CanAssembleList are drawn black; the one-click handler
                // reads this state back.
                icon.SetItemBlack(!isCan);

                index++;
            }


            // Above 15 entries the content height is set for rows of three; for example, 16
            // entries give CeilToInt(5.33) = 6 rows, so with a cell height of 100 and spacing of
            // 10 the content is 660 tall. With 15 or fewer the content keeps the viewport size.
            if (keyList.Count > 15)
            {
                Vector2 uIsize = scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                var layout = scv_daojuScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                uIsize.y = (layout.cellSize.y + layout.spacing.y) * Mathf.CeilToInt(keyList.Count / 3.0f);
                scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(uIsize);
            }
            else
            {
                Vector2 uIsize = scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(uIsize);
            }

            // Asks the next Update to force the grid to lay out the new icons.
            dirtyRefresh = true;
        }
        /// <summary>
        /// Set by refreshSpellBag and cleared by the next Update.
        /// </summary>
        bool dirtyRefresh = false;
        public override void Update()
        {
            base.Update();
            if (dirtyRefresh)
            {
                dirtyRefresh = false;
                // Turning the grid's enabled flag off and back on marks its layout for rebuilding,
                // so freshly pooled icons are placed once per refresh.
                scv_daojuScrollView.scrollRect.content.GetComponent<GridLayoutGroup>().enabled = false;
                scv_daojuScrollView.scrollRect.content.GetComponent<GridLayoutGroup>().enabled = true;
            }
        }



        /// <summary>
        /// Puts the current scheme's hole contents into the five slot nodes, then fires one slot's
        /// click action to choose a selection. This in turn recomputes CanAssembleList and rebuilds
        /// the bag.
        /// </summary>
        public void refreshSpellAssembly()
        {
            // Any exception in the refresh is logged with Debug.Log, and the remaining steps
            // (buttons, attributes) are skipped.
            try
            {
                Dictionary<ulong, Item> dic = bagModelData.GetSpellDic();
                FightSoulScheme curFightSoulScheme = player.m_MasterModel.GetCurOperationSpellScheme();
                int index = 0;
                // Because spellDic is cleared here, each node in the loop takes a new icon from
                // the pool.
                spellDic.Clear();
                UGUI_common_roundItem selectItem = null;
                UGUI_common_roundItem emptyItem = null;
                foreach (var item in spellNodeDic)
                {
                    Transform parent = item.Value.transform;
                    UGUI_common_roundItem roundItem;
                    if (spellDic.ContainsKey(item.Key))
                    {
                        roundItem = spellDic[item.Key];
                    }
                    else
                    {
                        roundItem = UGUI_common_roundItem.GetItemIconInPool(parent, new Vector3(0.8f, 0.8f, 0.8f));
                        spellDic.Add(item.Key, roundItem);
                    }
                    ulong guid = 0;
                    // A scheme with fewer holes than slots leaves guid at 0 for the extra slots; a
                    // guid not found in the bag makes the slot empty.
                    if (curFightSoulScheme != null && curFightSoulScheme.scheme_holes_info != null && curFightSoulScheme.scheme_holes_info.Count > index)
                    {
                        guid = curFightSoulScheme.scheme_holes_info[index].guid;
                    }

                    ItemData data = null;

                    if (dic.ContainsKey(guid))
                    {
                        data = new ItemData();
                        data.m_nItemID = dic[guid].item_id;
                        data.guid = (long)dic[guid].guid;
                        data.UpdateItemData();
                        // Slots always show a count of 1, whatever the stack count of the bag
                        // item.
                        data.count = 1;
                    }
                    if (data == null)
                    {
                        roundItem.Show(data, index);
                        // An empty slot offers its add button only when MAIN_SPELL is open and so
                        // is the per-slot system MAIN_SPELL_1 + index; slot 2, for example, checks
                        // MAIN_SPELL_1 + 2.
                        bool tf = SysOpenModel.IsSystemOpen(ENSystemID.MAIN_SPELL)
                                    && SysOpenModel.IsSystemOpen((ENSystemID)((int)ENSystemID.MAIN_SPELL_1 + index)); ;
                        roundItem.ShowDefaultAdd(tf);
                        roundItem.OnAddClickAction = ClickSpellAssemblyAddAction;
                        // Overwritten on each empty slot, so after the loop it holds the last
                        // empty slot in node order.
                        emptyItem = roundItem;
                    }
                    else
                    {
                        roundItem.Show(data, index);
                        roundItem.ShowSpellAssembly(dic[guid]);
                        roundItem.OnClickAction = ClickSpellAssemblyAction;
                    }
                    // curSpellPosition must lie within 0..4, or selectItem stays null.
                    if ((int)curSpellPosition == index)
                    {
                        selectItem = roundItem;
                    }
                    index++;
                }
                // If the selected slot is filled but an empty slot exists, selection moves to that
                // empty slot. If the selected slot is empty, its own add action runs. Otherwise
                // the filled slot is selected again.
                if ((selectItem.data != null) && emptyItem != null)
                {
                    emptyItem.OnAddClickAction.Invoke(emptyItem.GetItemOrderIndex());
                }
                else if (selectItem.data == null)
                {
                    selectItem.OnAddClickAction.Invoke(selectItem.GetItemOrderIndex());
                }
                else
                {
                    ClickSpellAssemblyDefaultAction(selectItem.data);
                }

                int curListIndex = player.m_MasterModel.GetCurOperationSpellListIndex();
                int usedListIndex = player.m_MasterModel.GetCurUsedSpellListIndex();
                // When the list being edited is also the one in use, the grayed yiqiyong button
                // replaces qiyong.
                if (curListIndex == usedListIndex)
                {
                    btn_BTN_yiqiyong.gameObject.SetActive(true);
                    btn_BTN_qiyong.gameObject.SetActive(false);
                    btn_BTN_yiqiyong.SetGray();
                }
                else
                {
                    btn_BTN_yiqiyong.gameObject.SetActive(false);
                    btn_BTN_qiyong.gameObject.SetActive(true);
                }
                SetMainAttrInfo(curFightSoulScheme);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.Log(e);
            }
        }

        /// <summary>
        /// Lists the stat line of each equipped spell at its current level in the attribute panel,
        /// or hides the panel if no hole yields one.
        /// </summary>
        private void SetMainAttrInfo(FightSoulScheme curFightSoulScheme)
        {
            Dictionary<ulong, Item> dic = bagModelData.GetSpellDic();
            // This local list of attribute strings hides the field of the same name, which holds
            // the reusable row wrappers and is reached through this.
            List<string> mainAttrList = new List<string>();
            foreach (var item in curFightSoulScheme.scheme_holes_info)
            {
                if (item.guid != 0)
                {
                    Item itemData = dic[item.guid];
                    var _fightSoulLevel = tablemgr.Instance.g_oTblFightSoulLevel.Get(itemData.item_id);
                    string strucAttr = "";
                    // Scans every level row for the item; if several rows share the spell's level,
                    // the last match wins.
                    foreach (var _level in _fightSoulLevel)
                    {
                        if (_level.m_nLevel == itemData.fight_soul.level)
                        {
                            strucAttr = _level.m_strAttr;
                        }
                    }
                    if (!string.IsNullOrEmpty(strucAttr))
                    {
                        mainAttrList.Add(strucAttr);
                    }
                }
            }
            if (mainAttrList.Count == 0)
            {
                cont_AttrPart.gameObject.SetActive(false);
                return;
            }
            else
            {
                cont_AttrPart.gameObject.SetActive(true);
            }
            int listIndex = player.m_MasterModel.GetCurOperationSpellListIndex();
            string listName = "";
            // The title key uses a 1-based number; list index 0 reads key_spell_equip_1.
            string key = $"key_spell_equip_{listIndex + 1}";
            DataLayer.Instance.languageData.GetLanguageTextValue(key, ref listName);
            txt_title_s38_t2.text = listName;
            // Setting itemCount makes the scroll view produce the rows, and the loop below assumes
            // one child per attribute string.
            scv_shuxing.itemCount = mainAttrList.Count;
            Transform content = scv_shuxing.scrollRect.content;
            for (int i = 0; i < content.childCount; i++)
            {
                Transform child = content.GetChild(i);
                UGUI_mainAttrItem spellItem;
                // Row wrappers are cached by child index and grow as needed, but Create is called
                // on each of them again every time.
                if (this.mainAttrList.Count > i)
                {
                    spellItem = this.mainAttrList[i];
                }
                else
                {
                    spellItem = new UGUI_mainAttrItem();
                    this.mainAttrList.Add(spellItem);
                }
                spellItem.Create(child.gameObject);
                int attrId = 0;
                int attrValue = 0;
                if (!string.IsNullOrEmpty(mainAttrList[i]))
                {
                    // Only the first '|' segment is used, and it is split on ';' into id and
                    // value; for example, "101;250|..." gives attribute 101 with value 250.
                    string[] mainAttrArray = mainAttrList[i].Split('|')[0].Split(';');
                    attrId = int.Parse(mainAttrArray[0]);
                    attrValue = int.Parse(mainAttrArray[1]);
                }
                spellItem.InitView(attrId, attrValue, this);
            }
        }

        /// <summary>
        /// Returns the item ids that may go into curSpellPosition. A spell type is blocked when
        /// another hole already holds it, while the selected hole's own spell does not count.
        /// </summary>
        private List<int> GetCanAssembleList()
        {
            List<int> canAssembleList = new List<int>();

            FightSoulScheme curFightSoulScheme = player.m_MasterModel.GetCurOperationSpellScheme();
            Dictionary<ulong, Item> dic = bagModelData.GetSpellDic();

            List<int> notCanList = new List<int>();//不能装配的魂珠道具ID类型表
            int _nPos = 0;
            if (curFightSoulScheme != null)
            {
                // For example, if hole 0 holds type A, hole 2 holds type B and curSpellPosition is
                // 2, only A is blocked, so B-type spells can still replace the one in hole 2.
                foreach (var item in curFightSoulScheme.scheme_holes_info)
                {
                    // _nPos counts holes in scheme order and must advance on every path so that it
                    // keeps matching the slot index.
                    if (_nPos == (int)curSpellPosition)
                    {
                        _nPos++;
                        continue;
                    }
                    if (dic.ContainsKey(item.guid))
                    {
                        int ItemID = dic[item.guid].item_id;
                        var type = tablemgr.Instance.g_oTblFightSoul.Get(ItemID).m_nType;
                        if (!notCanList.Contains(type))
                        {
                            notCanList.Add(type);
                        }
                    }
                    _nPos++;
                }
            }
            //可以装配的魂珠
            foreach (var item in tablemgr.Instance.g_oTblFightSoul.m_hTblFightSoul)
            {
                if (!notCanList.Contains(item.Value.m_nType))
                {
                    canAssembleList.Add(item.Value.m_nItemID);
                }
            }

            return canAssembleList;
        }

        /// <summary>
        /// Selects the filled slot whose guid matches data, refreshes the frames, recomputes
        /// CanAssembleList for the new position, and rebuilds the bag.
        /// </summary>
        void ClickSpellAssemblyDefaultAction(ItemData data)
        {
            // Null data leaves the selection, CanAssembleList and the bag unchanged.
            if (data == null)
            {
                return;
            }
            List<SpellPosition> keyList = spellDic.Keys.ToList();

            for (int i = 0; i < keyList.Count; i++)
            {
                if (spellDic[keyList[i]].data != null && spellDic[keyList[i]].data.guid == data.guid)
                {
                    spellDic[(SpellPosition)i].SetSelectedWithFrame();
                    curSpellPosition =  keyList[i];
                }
                else
                {
                    spellDic[(SpellPosition)i].SetSelectedWithFrame(false);
                }
            }
            // Must run before refreshSpellBag, because the bag's ordering and graying both read
            // CanAssembleList.
            CanAssembleList = GetCanAssembleList();
            refreshSpellBag();
        }

        /// <summary>
        /// A click on a filled slot first selects it and then opens the spell dialog in remove mode
        /// for that spell and position.
        /// </summary>
        void ClickSpellAssemblyAction(ItemData data)
        {
            ClickSpellAssemblyDefaultAction(data);
            if (data == null)
            {
                return;
            }
            Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_spell_assembly_dialogCtrl", new object[] { SpellOperationType.SpellOperationType_remove, data, curSpellPosition });
        }

        /// <summary>
        /// A click on an empty slot's add button: posIndex becomes the target position, the frame
        /// moves to the slot with that order index, and the bag is rebuilt for that position.
        /// </summary>
        void ClickSpellAssemblyAddAction(int posIndex)
        {
            curSpellPosition = (SpellPosition)posIndex;
            List<SpellPosition> keyList = spellDic.Keys.ToList();
            for (int i = 0; i < keyList.Count; i++)
            {
                if (spellDic[keyList[i]].GetItemOrderIndex() == posIndex)
                {
                    spellDic[(SpellPosition)i].SetSelectedWithFrame();
                }
                else
                {
                    spellDic[(SpellPosition)i].SetSelectedWithFrame(false);
                }
            }
            CanAssembleList = GetCanAssembleList();
            refreshSpellBag();
        }

        public void refreshView()
        {
            // Sort options are added only for the language keys that resolve, and an empty option
            // follows them; selecting it leaves the sort type unchanged (see On_dp_paixuDropdown).
            List<TMPro.TMP_Dropdown.OptionData> rankTypeDataList = new List<TMPro.TMP_Dropdown.OptionData>();
            List<string> rankTypeList = new List<string>();
            rankTypeList.Add("KEY_2030"); // 品质
            rankTypeList.Add("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc"); // 等级
            rankTypeList.Add("KEY_194"); // 总战力
            foreach (var item in rankTypeList)
            {
                string sContent = "";
                if (DataLayer.Instance.languageData.GetLanguageTextValue(item, ref sContent))
                {
                    TMPro.TMP_Dropdown.OptionData option = new TMPro.TMP_Dropdown.OptionData(sContent);
                    rankTypeDataList.Add(option);
                }
            }
            TMPro.TMP_Dropdown.OptionData emptyOption = new TMPro.TMP_Dropdown.OptionData("");
            rankTypeDataList.Add(emptyOption);
            btn_paixuDropdown.dropdown.ClearOptions();
            btn_paixuDropdown.dropdown.options = rankTypeDataList;
            // SetValueWithoutNotify keeps the dropdown callbacks from firing while the options are
            // rebuilt.
            btn_paixuDropdown.dropdown.SetValueWithoutNotify((int)curSpellRankType);


            // 当前传故界面点击下拉
            List<TMPro.TMP_Dropdown.OptionData> spellType = new List<TMPro.TMP_Dropdown.OptionData>();

            Dictionary<int, string> spellTypeList = new Dictionary<int, string>();           
           
            // Builds keys key_spell_equip_1 to key_spell_equip_5 for list indices 0 to 4; a key
            // without text is left out of the options.
            for (int i = 0; i < 5; i++)
            {
                string sContent = string.Format("key_spell_equip_{0}", i + 1);              
                spellTypeList.Add(i, sContent);
            }
             foreach (var item in spellTypeList)
            {
                string sContent = "";
                if (DataLayer.Instance.languageData.GetLanguageTextValue(item.Value, ref sContent))
                {
                    TMPro.TMP_Dropdown.OptionData option = new TMPro.TMP_Dropdown.OptionData(sContent);
                    spellType.Add(option);
                }
            }

            int listIndex = player.m_MasterModel.GetCurOperationSpellListIndex();
            bool bFound = false;
            int _nIdx = 0;
            // The keys are 0 to 4 in order, so a list index in that range maps to itself and any
            // other index falls back to 0; for example, a stored index of 7 shows option 0.
            foreach( var item in spellTypeList)
            {
                if (listIndex == item.Key)
                {
                    bFound = true;
                    listIndex = _nIdx;
                    break;
                }
                _nIdx++;
            }
            if(!bFound)
            {
                listIndex = 0;
            }

            dp_Dropdown.dropdown.ClearOptions();
            dp_Dropdown.dropdown.options = spellType;
            dp_Dropdown.dropdown.SetValueWithoutNotify(listIndex);
            

            // 页面初始化，刷新
            refreshSpellAssembly();

            // 修改升序降序图标状态
            float i_rightVaule = bRightOrder ? 1 : -1;
            // A y scale of -1 flips the order icon when bRightOrder is false.
            btn_paixv.GetComponent<RectTransform>().localScale = new Vector3(1, i_rightVaule, 1);

            //一键装配按钮红点
            if (redPointCondition == null)
            {
                redPointCondition = new SpellAssemblyCondition(13);
            }

            // The red-dot node for the one-click button is registered under "Spell.Assembly" path
            // and refreshed each time the view is rebuilt.
            RedPointManager.Instance().InsertRedPoint($"{RedPointSystem.Spell}.{RedPointSubSystem.Assembly}", "Btn", con_yijianzhuangpei_hongdian.gameObject,
                redPointCondition).Refresh();
        }

        /// <summary>
        /// Comparers used with List.Sort: each returns 1 when the first item ranks lower, so higher
        /// values sort first. For example, levels 5 and 3 order as 5 then 3.
        /// </summary>
        int SortTargetListByLevel(Item data1, Item data2)
        {
            if (data1.fight_soul.level < data2.fight_soul.level)
                return 1;
            if (data2.fight_soul.level < data1.fight_soul.level)
                return -1;
            return 0;
        }
        /// <summary>
        /// Quality is read from the item table by item id, not from the item instance.
        /// </summary>
        int SortTargetListByQuality(Item data1, Item data2)
        {
            var p1 = tablemgr.Instance.g_oTblItem.Get(data1.item_id);
            var p2 = tablemgr.Instance.g_oTblItem.Get(data2.item_id);
            if (p1.m_nQuality < p2.m_nQuality)
                return 1;
            if (p2.m_nQuality < p1.m_nQuality)
                return -1;
            return 0;
        }
        /// <summary>
        /// Ranks by fight_soul.score_level, highest first.
        /// </summary>
        int SortTargetListByScore(Item data1, Item data2)
        {
            if (data1.fight_soul.score_level < data2.fight_soul.score_level)
                return 1;
            if (data2.fight_soul.score_level < data1.fight_soul.score_level)
                return -1;
            return 0;
        }

        /// <summary>
        /// A comparer that puts items whose id is in CanAssembleList before the others and treats
        /// items within a group as equal.
        /// </summary>
        int SortTargetListByCanAssembleList(Item data1, Item data2)
        {
            if (!CanAssembleList.Contains(data1.item_id) && CanAssembleList.Contains(data2.item_id))
            {
                return 1;
            }
            if (CanAssembleList.Contains(data1.item_id) && !CanAssembleList.Contains(data2.item_id))
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Splits the list into assemblable and other items and appends the second group after the
        /// first, keeping the relative order inside each group.
        /// </summary>
        List<Item> SortTargetListByCanAssembleList(List<Item> list)
        {
            List<Item> canList = new List<Item>();
            List<Item> NotCanList = new List<Item>();
            foreach (var item in list)
            {
                if (CanAssembleList.Contains(item.item_id))
                {
                    canList.Add(item);
                }
                else
                {
                    NotCanList.Add(item);
                }
            }
            canList.AddRange(NotCanList);
            return canList;
        }

        /// <summary>
        /// Produces a new dictionary whose insertion order is the display order: sorted by the
        /// chosen key, reversed when bRightOrder is false, then with assemblable items moved to the
        /// front.
        /// </summary>
        Dictionary<ulong, Item> itemDicOrderByRankType(Dictionary<ulong, Item> dic, SpellRankType type, bool bRightOrder)
        {
            Dictionary<ulong, Item> _dic = new Dictionary<ulong, Item>();
            List<Item> _list = dic.Values.ToList();
            switch (type)
            {
                case SpellRankType.SpellRankType_quality:
                    _list.Sort(SortTargetListByQuality);
                    break;
                case SpellRankType.SpellRankType_Level:
                    _list.Sort(SortTargetListByLevel);
                    break;
                case SpellRankType.SpellRankType_score:
                    _list.Sort(SortTargetListByScore);
                    break;
                // Any other rank type leaves the items in the bag dictionary's order before the
                // reversal and grouping.
                default:
                    break;
            }
            if (!bRightOrder)
            {
                _list.Reverse();
            }

            // Grouping runs after the reversal, so assemblable items stay on top in both
            // directions.
            _list = SortTargetListByCanAssembleList(_list);
            
            foreach (var item in _list)
            {
                // Add throws on duplicate guids; the input is keyed by guid, so each item appears
                // once.
                _dic.Add(item.guid, item);
            }
            return _dic;
        }

        /// <summary>
        /// Highlights the clicked bag icon by guid. If the item id is allowed into
        /// curSpellPosition, it opens the spell dialog in assemble mode; otherwise it shows the
        /// same-type warning tip.
        /// </summary>
        public void OnClickItemIcon(ItemData data)
        {
            
            foreach (var item in spellBagList)
            {
                if (item.data.guid == data.guid)
                {
                    item.SetSelectedWithFrame();
                }
                else
                {
                    item.SetSelectedWithFrame(false);
                }
            }
            if (CanAssembleList.Contains(data.m_nItemID))
            {
                Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_spell_assembly_dialogCtrl", new object[] { SpellOperationType.SpellOperationType_assemble, data, curSpellPosition });
            }
            else
            {
                string warnString = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_equip_same_error", ref warnString);
                Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_Prompt_TipsCtrl", warnString);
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

        public override void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_huoqu(btnGo);
            // Opens the bag dialog in Get mode for the fixed item id 990000, passing -1 as its
            // third argument.
            Item item = new Item();
            item.item_id = 990000;
            Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_Bag_dialogCtrl", new object[] { item, itemOperationType.itemOperation_Get, -1 });
        }

        public override void On_ClickBtn_BTN_qiyong(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_qiyong(btnGo);
            // Enables the scheme list currently being edited, through the panel's controller.
            int listIndex = player.m_MasterModel.GetCurOperationSpellListIndex();
            (m_ctrl as UGUI_spell_assemblyCtrl).OnEnableAssembleSpell(listIndex);
        }

        public override void On_ClickBtn_BTN_yiqiyong(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_yiqiyong(btnGo);
            string tips = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_equiped", ref tips);
            Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_Prompt_TipsCtrl", tips);
        }

        public override void On_ClickBtn_BTN_yijianzhuangpei(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_yijianzhuangpei(btnGo);

            // Tests the icons from the last bag refresh, which exclude equipped spells, so the
            // first tip appears whenever no unequipped spell is listed.
            if(spellBagList.Count == 0)
            {
				string tips = "";
			    DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_quickequip_tip_1", ref tips);
				Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_Prompt_TipsCtrl", tips);
				return;
            }

            FightSoulScheme curFightSoulScheme = player.m_MasterModel.GetCurOperationSpellScheme();
            bool bEmptyIdx = false;
            // With no scheme, bEmptyIdx stays false and the second tip is shown.
            if (curFightSoulScheme != null)
            {
                foreach (var item in curFightSoulScheme.scheme_holes_info)
                {
					if(item.guid == 0)
					{
                        bEmptyIdx = true;
						break;
					}
                }
            }

            if(!bEmptyIdx)
            {
				string tips = "";
			    DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_quickequip_tip_2", ref tips);
				Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_Prompt_TipsCtrl", tips);
				return;
            }

			// Becomes true as soon as any icon reports false from GetSelectedByBlack; if none
			// does, the third tip is shown.
			bool isBlageAll = false;
            foreach(var item in spellBagList)
            {
				if(!item.GetSelectedByBlack())
				{
                    isBlageAll = true;
					break;
				}
            }

			if (!isBlageAll)
			{
				string tips = "";
				DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_quickequip_tip_3", ref tips);
				Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_Prompt_TipsCtrl", tips);
				return;
			}

			(m_ctrl as UGUI_spell_assemblyCtrl).OneKeyAssembleSpell();
        }

        public override void On_ClickBtn_fenjie(GameObject btnGo)
        {
            base.On_ClickBtn_fenjie(btnGo);
            Global.Messenger.Broadcast(DgMsgID.UGUIDLG_SWITCH, "UGUI_spell_decompositionCtrl");
        }

        public override void On_dp_paixuDropdown(int level)
        {
            base.On_dp_paixuDropdown(level);
            // Index 3 is the empty option added in refreshView, and it keeps the previous sort
            // type while still rebuilding the bag.
            if (level < 3) curSpellRankType = (SpellRankType) level;
            refreshSpellBag();
        }

        public override void On_dp_Dropdown(int level)
        {
            base.On_dp_Dropdown(level);
            // Switching lists changes the model first, so the full refresh then shows that list's
            // holes, attributes and enable buttons.
            player.m_MasterModel.SetCurOperationSpellListIndex(level);
            refreshView();
        }

        public override void On_ClickBtn_paixv(GameObject btnGo)
        {
            base.On_ClickBtn_paixv(btnGo);
            // Reversing the order only flips the icon and rebuilds the bag; the slots and
            // CanAssembleList stay as they are.
            bRightOrder = !bRightOrder;
            float i_rightVaule = bRightOrder ? 1 : -1;
            btn_paixv.GetComponent<RectTransform>().localScale = new Vector3(1, i_rightVaule, 1);
            refreshSpellBag();
        }
    }
}
