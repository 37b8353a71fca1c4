/*
 * Drives the demon-spirit level-up screen. It lists the owned spirits in a scroll view, shows the
 * selected spirit's attributes and the next level's cost, and sends level-up requests through its
 * controller. refreshView fills the sort dropdown, then rebuilds the icon list with
 * refreshDemonSpiritBag, then redraws the detail panel with refreshDemonSpiritDetail. The current
 * selection and sort mode are kept between refreshes. Clicking an icon or changing the sort
 * re-enters that chain. Red-point conditions are cached per spirit guid, so refreshes reuse the
 * same condition object instead of creating a new one each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UEGUI;
using Tableload;
using GameModel;
using UnityEngine;
using Global;
using ProtoBuf;
using protocol;
using TMPro;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_demonSpirit_levelUp : UE_demonSpirit_levelUp
    {
        /// <summary>
        /// Always reads the shared model instance on access, so every refresh sees the current bag
        /// contents.
        /// </summary>
        GameModel.BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
        /// <summary>
        /// Icons taken from the pool for the current list; OnClickItemIcon walks these to move the
        /// selection frame.
        /// </summary>
        private List<UEItemIcon> demonSpiritList = new List<UEItemIcon>();
        /// <summary>
        /// Row view objects for the sub-attribute list, reused by row index across refreshes; the
        /// list only grows.
        /// </summary>
        private List<UGUI_demonLevelAttr_AddItem> subAttrList = new List<UGUI_demonLevelAttr_AddItem>();
        /// <summary>
        /// Starts at the enum's default value and is set from the dropdown index, so option order
        /// must match the enum order.
        /// </summary>
        private DemonSpiritRankType curDemonSpiritRankType;
        private Dictionary<UInt64, GameObject> redPointobj = new Dictionary<UInt64, GameObject>();
        private Dictionary<UInt64, RedPointNode> redPointDic = new Dictionary<UInt64, RedPointNode>();
        /// <summary>
        /// One level-up condition per spirit guid, shared by the list icon's red dot and the detail
        /// button's red dot.
        /// </summary>
        private Dictionary<UInt64, DemonSpiritItemLevelupCondition> conditionDic = new Dictionary<UInt64, DemonSpiritItemLevelupCondition>();
        private UGUI_Attr_AddItem mainAttrViewItem;
        /// <summary>
        /// Kept across refreshes and matched by guid, because the bag hands out fresh Item objects
        /// after an update.
        /// </summary>
        private Item curSelecteItem;
        private RedPointNode btnNode;

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            refreshView();
        }

        /// <summary>
        /// Rebuilds the whole screen; the controller also calls this after a successful level-up
        /// response.
        /// </summary>
        public void refreshView()
        {
            List<TMP_Dropdown.OptionData> list = new List<TMP_Dropdown.OptionData>();
            List<string> descKeys = new List<string>() {
                "KEY_2030",
                "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc",
                "KEY_194"
            };

            // A key whose text lookup fails adds no option, so any later options shift down one
            // index.
            foreach (string key in descKeys)
            {
                string value = "";
                if (GameData.DataLayer.Instance.languageData.GetLanguageTextValue(key, ref value))
                {
                    TMP_Dropdown.OptionData data = new TMP_Dropdown.OptionData(value);
                    list.Add(data);
                }
            }

            drop_Dropdown.dropdown.ClearOptions();
            drop_Dropdown.dropdown.options = list;
            // SetValueWithoutNotify keeps On_drop_Dropdown from firing here and triggering a
            // second bag refresh.
            drop_Dropdown.dropdown.SetValueWithoutNotify((int)curDemonSpiritRankType);

            refreshDemonSpiritBag();

            // This second detail refresh is in addition to the one OnClickItemIcon already runs
            // for the selected icon inside refreshDemonSpiritBag.
            refreshDemonSpiritDetail();
        }

        /// <summary>
        /// Rebuilds the spirit icon list in the current sort order. It keeps the previous selection
        /// if that guid still exists and falls back to the first spirit otherwise, then selects it
        /// via OnClickItemIcon. With an empty bag it only clears the list and leaves curSelecteItem
        /// unchanged.
        /// </summary>
        private void refreshDemonSpiritBag()
        {
            Dictionary<UInt64, Item> itemDic = bagModelData.GetDemonSpiritDic();
            if (itemDic.Count > 0)
            {
                itemDic = itemDicOrderByRankType(itemDic, curDemonSpiritRankType);
                if (curSelecteItem != null)
                {
                    bool isHave = false;
                    foreach(var kv in itemDic)
                    {
                        if (kv.Value.guid == curSelecteItem.guid)
                        {
                            isHave = true;
                            // Swap in the refreshed Item so the detail panel shows post-update
                            // level, star and attributes.
                            curSelecteItem = kv.Value;
                            break;
                        }
                    }
                    if (!isHave)
                        curSelecteItem = null;
                }
                if (curSelecteItem == null)
                {
                    curSelecteItem = itemDic.First().Value;
                }

                demonSpiritList.Clear();

                var list = scv_yaolingScrollView;
                // Resetting itemCount clears the scroll view before icons are pulled from the pool
                // into its content.
                list.itemCount = 0;
                var content = list.scrollRect.content;

                int index = 0;
                GameData.ItemData selectData = null;
                foreach (var kv in itemDic)
                {
                    UEItemIcon item = UEItemIcon.GetItemIconInPool(content, new Vector3(0.9f,0.9f,0.9f));
                    demonSpiritList.Add(item);
                    var data = kv.Value;
                    GameData.ItemData itemData = new GameData.ItemData();
                    itemData.m_nItemID = data.item_id;
                    itemData.guid = (Int64)data.guid;
                    itemData.UpdateItemData(false);
                    itemData.count = data.count;
                    item.OnClickAction = OnClickItemIcon;
                    item.SetStarLevelShow(true, data.demon.star);
                    item.SetLVShow(true, data.demon.level);

                    item.Show(itemData, true);
                    
                    // A non-zero buddy guid means the spirit is assigned to a hero; that hero's
                    // icon is shown on the tag node.
                    UInt64 buddyGuid = ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(data.guid);
                    UEContainer tag = item.GetChildNode();
                    if (buddyGuid == 0)
                    {
                        tag.gameObject.SetActive(false);
                    }
                    else
                    {
                        tag.gameObject.SetActive(true);
                        UEHeroIconRound hero = UEHeroIconRound.GetHeroItemInPool(tag.transform, new Vector3(0.4f, 0.4f, 0.4f));
                        HeroAttr hd = ModelLayer.Instance.heroModel.FindHeroByGuid((Int64)buddyGuid);
                        hero.Show(hd.templateId);
                        item.con_hongdian.Visible(false);
                    }
                    // Reuse the cached condition for this guid, or create and cache one on first
                    // sight.
                    DemonSpiritItemLevelupCondition c = null;
                    if (conditionDic.ContainsKey(data.guid))
                    {
                        c = conditionDic[data.guid];
                    }
                    else
                    {
                        c = new DemonSpiritItemLevelupCondition(data.guid, (int)RedPointRequestDataType.eRedPointRequestDataType_DemonSpirit);
                        conditionDic.Add(data.guid, c);
                    }
                    if (c != null)
                    {
                        // The red point is registered under the "DemonSpirit.LevelUp" path with
                        // the guid as key, and is refreshed immediately.
                        RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "DemonSpirit", "LevelUp"), data.guid.ToString(), item.con_hongdian.gameObject, c).Refresh();
                    }
                    //需要把ICON数据转为TableData
                    if (curSelecteItem.guid == data.guid)
                    {
                        selectData = itemData;
                    }
                    index++;
                }

                //scrollrect上滑动自适应,可以重新计算不在缓冲池的item的位置信息
                if(itemDic.Count > 5)
                {
                    Vector2 referenceSize = scv_yaolingScrollView.GetComponent<RectTransform>().GetUISize();
                    GridLayoutGroup layout = scv_yaolingScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                    referenceSize.y = (layout.cellSize.y + layout.spacing.y) * Mathf.CeilToInt(itemDic.Count);

                    scv_yaolingScrollView.GetComponent<ScrollRect>().content.SetUISize(referenceSize);
                }
                else
                {
                    // Five or fewer icons: content gets the scroll view's own size.
                    Vector2 referenceSize = scv_yaolingScrollView.GetComponent<RectTransform>().GetUISize();
                    scv_yaolingScrollView.GetComponent<ScrollRect>().content.SetUISize(referenceSize);

                }
                
                // selectData stays null only if no icon matched the selected guid.
                if(selectData != null)
                {
                    OnClickItemIcon(selectData);
                }
            }
            else
            {
                var list = scv_yaolingScrollView;
                list.itemCount = 0;
            }
        }

        /// <summary>
        /// Selects the spirit with this guid: the bag indexer needs the guid to exist. It then
        /// frames only the matching icon and redraws the detail panel.
        /// </summary>
        public void OnClickItemIcon(GameData.ItemData data)
        {
            Dictionary<UInt64, Item> itemDic = bagModelData.GetDemonSpiritDic();
            curSelecteItem = itemDic[(UInt64)data.guid];

            foreach(UEItemIcon item in demonSpiritList)
            {
                if (item.data.guid == data.guid)
                {
                    item.SetSelectedWithFrame(true);
                }
                else
                {
                    item.SetSelectedWithFrame(false);
                }
            }
            refreshDemonSpiritDetail();
        }

        /// <summary>
        /// Sorts descending by the chosen key, then moves spirits assigned to a hero ahead of the
        /// rest. The dictionary is filled in that final order, and the caller enumerates it to lay
        /// out the icons.
        /// </summary>
        private Dictionary<UInt64, Item> itemDicOrderByRankType(Dictionary<UInt64, Item> dic, DemonSpiritRankType type)
        {
            Dictionary<UInt64, Item> newList = new Dictionary<UInt64, Item>();

            List<Item> list = dic.Values.ToList();
            switch (type)
            {
                case DemonSpiritRankType.DemonSpiritRankType_quality:
                    // List.Sort is not stable, so spirits with equal keys may come out in any
                    // order.
                    list.Sort(SortTargetListByQuality);
                    break;
                case DemonSpiritRankType.DemonSpiritRankType_Level:
                    list.Sort(SortTargetListByLevel);
                    break;
                case DemonSpiritRankType.DemonSpiritRankType_score:
                    list.Sort(SortTargetListByScore);
                    break;
            }
            // The partition keeps the order from the sort within each group.
            list = SortTargetListByAssembly(list);
            foreach (var item in list)
            {
                newList.Add(item.guid, item);
            }
            return newList;
        }

        /// <summary>
        /// Splits the list into assigned spirits (buddy guid &gt; 0) and the rest, and appends the
        /// rest after the assigned ones.
        /// </summary>
        private List<Item> SortTargetListByAssembly(List<Item> list)
        {
            List<Item> packList = new List<Item>();
            List<Item> otherList = new List<Item>();
            foreach(var item in list)
            {
                if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(item.guid) > 0)
                {
                    packList.Add(item);
                }
                else
                {
                    otherList.Add(item);
                }
            }
            packList.AddRange(otherList);
            return packList;
        }

        /// <summary>
        /// Returns 1 when data1 is lower, so higher levels sort first: levels 3 and 7 compare to 1,
        /// placing 7 before 3.
        /// </summary>
        private int SortTargetListByLevel(Item data1, Item data2)
        {
            if (data1.demon.level < data2.demon.level)
            {
                return 1;
            }
            else if (data2.demon.level < data1.demon.level)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Same descending pattern, using the quality column of each spirit's item table row.
        /// </summary>
        private int SortTargetListByQuality(Item data1, Item data2)
        {
            Tableload.StrucCTblItem smpData1 = tablemgr.Instance.g_oTblItem.Get(data1.item_id);
            Tableload.StrucCTblItem smpData2 = tablemgr.Instance.g_oTblItem.Get(data2.item_id);
            if (smpData1.m_nQuality < smpData2.m_nQuality)
            {
                return 1;
            }
            else if (smpData2.m_nQuality < smpData1.m_nQuality)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Same descending pattern, using star count as the score.
        /// </summary>
        private int SortTargetListByScore(Item data1, Item data2)
        {
            if (data1.demon.star < data2.demon.star)
            {
                return 1;
            }
            else if (data2.demon.star < data1.demon.star)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Redraws the detail panel for curSelecteItem and does nothing when none is selected. It
        /// sets the icon and element art, star and level, the main attribute with its next-level
        /// value, owned and still-locked sub-attributes, the level-up or maxed button state, and
        /// the cost row.
        /// </summary>
        private void refreshDemonSpiritDetail()
        {
            if (curSelecteItem == null)
                return;

            if(con_hongdian != null)
            {
                con_hongdian.Visible(false);
                DemonSpiritItemLevelupCondition c = null;
                if (conditionDic.ContainsKey(curSelecteItem.guid))
                {
                    c = conditionDic[curSelecteItem.guid];
                }
                else
                {
                    c = new DemonSpiritItemLevelupCondition(curSelecteItem.guid, (int)RedPointRequestDataType.eRedPointRequestDataType_DemonSpirit);
                    conditionDic.Add(curSelecteItem.guid, c);
                }
                if (c != null)
                {
                    // The button red dot uses a per-guid path, so each spirit gets its own node
                    // under "DemonSpirit.LevelUp".
                    btnNode = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", "DemonSpirit", "LevelUp", curSelecteItem.guid), "Btn_Levelup", con_hongdian.gameObject, c);

                    if (btnNode != null)
                    {
                        btnNode.Refresh();
                    }
                }
            }

            StrucCTblItem tkData = tablemgr.Instance.g_oTblItem.Get(curSelecteItem.item_id);
            StrucCTblDemon skData = tablemgr.Instance.g_oTblDemon.Get(curSelecteItem.item_id);
            #region 妖灵信息
            // The frame sprite name is built from the quality number.
            SetSprite(img_cmn_xinxi_pinzhi_di03, "ugui_demonspirit_atlas", string.Format("cmn_xinxi_pinzhi_di0{0}", tkData.m_nQuality));
            
            string atlas = UEItemIcon.GetAtlasNameByType(tkData.m_nType);
            SetSprite(img_icon_yaoling_shui_03_size150, atlas, string.Format("UI_{0}", tkData.m_strIcon));
            SetSprite(img_icon_yaoling_shui_03_bg, atlas, string.Format("UI_{0}", tkData.m_strIcon));

           

            // Glow colour and element icon both come from the demon table's element value.
            img_light.image.color = ModelLayer.Instance.demonSpiritModel.GetLightColor(skData.m_nElements);
            GameData.FiveElements fe = (GameData.FiveElements)skData.m_nElements;
            SetSprite(img_cmn_icon_shui01_size70, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(fe));

            txt_xingji_h38_t1.text = curSelecteItem.demon.star.ToString();
            txt_dengji_h30_t2.text = string.Format(GameData.PromptData.GetPrompt("LV"), curSelecteItem.demon.level);

            string skName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(tkData.m_strName, ref skName);
            txt_fashu_name_s50_t1.text = skName;
            #endregion
            #region 升级属性处理
            //等级升级
            List<StrucCTblDemonLevel> demonLevelList = tablemgr.Instance.g_oTblDemonLevel.Get(curSelecteItem.item_id);
            //主属性
            if (curSelecteItem.demon.main_attrs != null && curSelecteItem.demon.main_attrs.Count > 0)
            {
                cont_Attr_AddItem_base.gameObject.SetActive(true);
                if(mainAttrViewItem == null)
                {
                    mainAttrViewItem = new UGUI_Attr_AddItem();
                }
                // Create runs on every refresh against the same container, even when the view
                // object is reused.
                mainAttrViewItem.Create(cont_Attr_AddItem_base.gameObject);
                int nextMainAttr = 0;
                foreach (StrucCTblDemonLevel item in demonLevelList)
                {
                    // Uses the next level's percent; for example value 500 and percent "120" give
                    // 1.2, so 600 is shown. With no next-level row, 0 is shown.
                    if (curSelecteItem.demon.level + 1 == item.m_nLevel)
                    {
                        float percent = (int.Parse(item.m_strAttrPercent.Trim())) / 100f;
                        nextMainAttr = (int)(curSelecteItem.demon.main_attrs[0].value * percent);
                    }
                }
                mainAttrViewItem.InitView(curSelecteItem.demon.main_attrs[0].id, curSelecteItem.demon.main_attrs[0].value, nextMainAttr, this, 229, 50);
            }
            else
            {
                cont_Attr_AddItem_base.gameObject.SetActive(false);
            }
            //副属性 可以计算出是否达到解锁条件的
            int unlockSubAttrCount = 0;
            Dictionary<int, int> subAttrLevelDesc = new Dictionary<int, int>();
            // Each row that raises the unlock count past the running total adds a locked entry for
            // that level, if it is above the current level. Example: rows (1:1), (5:2), (10:4) at
            // level 6 give only {10: 2}. Level 5 is already reached but still advances the running
            // total to 2.
            foreach (StrucCTblDemonLevel item in demonLevelList)
            {
                if (item.m_nSubAttrUnLockNum > unlockSubAttrCount)
                {
                    if(curSelecteItem.demon.level < item.m_nLevel)
                        subAttrLevelDesc.Add(item.m_nLevel, item.m_nSubAttrUnLockNum - unlockSubAttrCount);
                    unlockSubAttrCount = item.m_nSubAttrUnLockNum;
                }
            }
            // Rows shown = owned sub-attributes + locked levels; for example 2 owned + 1 locked
            // gives 3 rows.
            int subCount = subAttrLevelDesc.Count;
            if(curSelecteItem.demon.sub_attrs != null && curSelecteItem.demon.sub_attrs.Count > 0)
            {
                subCount = subCount + curSelecteItem.demon.sub_attrs.Count;
            }
            if(subCount > 0)
            {
                cont_fushuxingScrollView.itemCount = subCount;
                List<int> lockKeys = subAttrLevelDesc.Keys.ToList();
                var content = cont_fushuxingScrollView.scrollRect.content;
                for (int i = 0; i < subCount; i++)
                {
                    // Relies on the scroll view having created at least subCount children after
                    // itemCount is set.
                    Transform child = content.GetChild(i);
                    UGUI_demonLevelAttr_AddItem item;

                    if(subAttrList.Count > i)
                    {
                        item = subAttrList[i];
                    }
                    else
                    {
                        item = new UGUI_demonLevelAttr_AddItem();
                        subAttrList.Add(item);
                    }
                    
                    item.Create(child.gameObject);
                    if (i < curSelecteItem.demon.sub_attrs.Count)
                    {
                        int userAttrId = curSelecteItem.demon.sub_attrs[i].id;
                        int userAttrValue = curSelecteItem.demon.sub_attrs[i].value;
                        item.SetShowUnlockDesc(false, 1, 0);
                        item.InitView(userAttrId, userAttrValue, 0, this, 229f, 50);
                    }
                    else
                    {
                        // Rows past the owned attributes map to locked levels in order: row 2 with
                        // 2 owned reads lockKeys[0].
                        int indexLockKey = lockKeys[i - curSelecteItem.demon.sub_attrs.Count];
                        item.SetShowUnlockDesc(true, indexLockKey, subAttrLevelDesc[indexLockKey]);
                    }
                }
            }
            else
            {
                cont_fushuxingScrollView.itemCount = 0;
            }

            #endregion

            List<StrucCTblDemonLevel> demonLevelListUP = tablemgr.Instance.g_oTblDemonLevel.Get(curSelecteItem.item_id);
            List<StrucCTblDemonStar> demonStarList = tablemgr.Instance.g_oTblDemonStar.Get(curSelecteItem.item_id);
            // Stays 1 when no star row matches the current star count.
            int starMaxLevel = 1;
            foreach (StrucCTblDemonStar item in demonStarList)
            {
                if (curSelecteItem.demon.star == item.m_nStar)
                {
                    starMaxLevel = item.m_nMaxLevel;
                    break;
                }
            }
            int nextLevel = 0;
            string consume = "";
            // consume is the next level's cost string. nextLevel becomes the highest table level
            // not above the star's cap; for example a cap of 20 over levels 1 to 30 gives 20.
            foreach (StrucCTblDemonLevel item in demonLevelListUP)
            {
                if (item.m_nLevel == curSelecteItem.demon.level + 1)
                {
                    consume = item.m_strConsume;
                }
                if (item.m_nLevel > nextLevel && item.m_nLevel <= starMaxLevel)
                {
                    nextLevel = item.m_nLevel;
                }
            }
            string consumeStr = "";
            // At the cap the greyed "max" button is shown, no cost is shown, and only one level
            // number appears.
            if(curSelecteItem.demon.level == nextLevel)
            {
                consumeStr = "";
                btn_BTN_shengji.gameObject.SetActive(true);
                btn_BTN_shengman.gameObject.SetActive(true);
                btn_BTN_shengman.SetGray(true, true);

                txt_leftLevel.gameObject.SetActive(false);
                txt_rightLevel.text = curSelecteItem.demon.level.ToString();
            }
            else
            {
                consumeStr = consume;
                btn_BTN_shengji.gameObject.SetActive(true);
                btn_BTN_shengman.gameObject.SetActive(false);

                txt_leftLevel.gameObject.SetActive(true);
                txt_leftLevel.text = curSelecteItem.demon.level.ToString();
                txt_rightLevel.text = (curSelecteItem.demon.level + 1).ToString();
            }

            // Cost format is entries split by '|' and each entry split by ';' into item id and
            // amount. A currency shows "x50"; other items show owned/cost, for example "12/50".
            if (!string.IsNullOrEmpty(consumeStr))
            {
                cont_xiaohao.gameObject.SetActive(true);
                string[] consumeAll = consumeStr.Split('|');
                int itemTypeId = (int)GameData.ExcepItemID.HunBi;
                int itemCost = 0;
                // One cost entry fills only the first icon and text slot and hides the second
                // slot.
                if (consumeAll.Length == 1)
                {
                    string[] consume1 = consumeAll[0].Split(';');
                    itemTypeId = int.Parse(consume1[0]);
                    itemCost = int.Parse(consume1[1]);

                    if (bagModelData.bCurrencyType(itemTypeId))
                        txt_shuzhi_h30_t2_1.text = string.Format("x{0}", itemCost);
                    else
                    {
                        Int64 allCount1 = bagModelData.getItemCount(itemTypeId);
                        txt_shuzhi_h30_t2_1.text = string.Format("{0}/{1}", allCount1, itemCost);
                    }       
                    StrucCTblItem itemData1 = tablemgr.Instance.g_oTblItem.Get(itemTypeId);
                    string atlas1 = UEItemIcon.GetAtlasNameByType(itemData1.m_nType);
                    SetSprite(img_icon_1, atlas1, itemData1.m_strIcon);
                    txt_shuzhi_h30_t2_1.gameObject.SetActive(true);
                    img_icon_1.gameObject.SetActive(true);
                    txt_shuzhi_h30_t2.gameObject.SetActive(false);
                    img_icon.gameObject.SetActive(false);
                }
                else if (consumeAll.Length == 2)
                {
                    string[] consume1 = consumeAll[0].Split(';');
                    itemTypeId = int.Parse(consume1[0]);
                    itemCost = int.Parse(consume1[1]);
                    if (bagModelData.bCurrencyType(itemTypeId))
                        txt_shuzhi_h30_t2_1.text = string.Format("x{0}", itemCost);
                    else
                    {
                        Int64 allCount1 = bagModelData.getItemCount(itemTypeId);
                        txt_shuzhi_h30_t2_1.text = string.Format("{0}/{1}", allCount1, itemCost);
                    }   
                    
                    StrucCTblItem itemData1 = tablemgr.Instance.g_oTblItem.Get(itemTypeId);
                    string atlas1 = UEItemIcon.GetAtlasNameByType(itemData1.m_nType);
                    SetSprite(img_icon_1, atlas1, itemData1.m_strIcon);

                    int itemTypeId1 = 0;
                    int itemCost1 = 0;
                    string[] consume2 = consumeAll[1].Split(';');
                    itemTypeId1 = int.Parse(consume2[0]);
                    itemCost1 = int.Parse(consume2[1]);
                    if (bagModelData.bCurrencyType(itemTypeId1))
                        txt_shuzhi_h30_t2.text = string.Format("x{0}", itemCost1);
                    else
                    {
                        Int64 allCount2 = bagModelData.getItemCount(itemTypeId1);
                        txt_shuzhi_h30_t2.text = string.Format("{0}/{1}", allCount2, itemCost1);
                    }
                    StrucCTblItem itemData2 = tablemgr.Instance.g_oTblItem.Get(itemTypeId1);
                    string atlas2 = UEItemIcon.GetAtlasNameByType(itemData2.m_nType);
                    SetSprite(img_icon, atlas2, itemData2.m_strIcon);
                    txt_shuzhi_h30_t2_1.gameObject.SetActive(true);
                    img_icon_1.gameObject.SetActive(true);
                    txt_shuzhi_h30_t2.gameObject.SetActive(true);
                    img_icon.gameObject.SetActive(true);
                }
                else
                {
                    // Any other entry count hides both slots; the cost container itself stays
                    // active.
                    txt_shuzhi_h30_t2_1.gameObject.SetActive(false);
                    img_icon_1.gameObject.SetActive(false);
                    txt_shuzhi_h30_t2.gameObject.SetActive(false);
                    img_icon.gameObject.SetActive(false);
                    return;
                }
            }
            else
            {
                cont_xiaohao.gameObject.SetActive(false);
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
            Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        /// <summary>
        /// Asks the controller to level up the selected spirit; the view is redrawn only when the
        /// response arrives.
        /// </summary>
        public override void On_ClickBtn_BTN_shengji(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shengji(btnGo);
            (m_ctrl as UGUI_demonSpirit_levelUpCtrl).RequestLevelUp(curSelecteItem.guid);
        }

        /// <summary>
        /// The maxed button only shows a localized limit prompt and sends no request.
        /// </summary>
        public override void On_ClickBtn_BTN_shengman(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shengji(btnGo);
            string value = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_levelup_limited_error", ref value);
            Messenger.Broadcast<string, object>(DgMsgID.Show_BasePrompt, "UGUI_Prompt_TipsCtrl", value);
        }
        /// <summary>
        /// Opens the spirit bag screen through the UI switch message.
        /// </summary>
        public override void On_ClickBtn_cangku(GameObject btnGo)
        {
            base.On_ClickBtn_cangku(btnGo);
            Messenger.Broadcast<string>(DgMsgID.ShowUI_BySwitchUIPath, "UGUI_demonSpirit_bagCtrl");
        }

        /// <summary>
        /// Stores the new sort mode and rebuilds only the list; the detail panel is redrawn via the
        /// reselection inside refreshDemonSpiritBag.
        /// </summary>
        public override void On_drop_Dropdown(int value)
        {
            base.On_drop_Dropdown(value);
            curDemonSpiritRankType = (DemonSpiritRankType)value;
            refreshDemonSpiritBag();
        }
    }

}
