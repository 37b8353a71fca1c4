/*
 * Lists the player's demon spirit items from the bag and shows a detail panel for the selected
 * one. Show calls RefreshView, which rebuilds the sort dropdown and then RefreshDemonSpiritBag.
 * That method sorts the bag by the chosen key and direction, with equipped spirits first, and
 * fills the scroll list. It then reselects the remembered guid, or the first entry, through
 * OnClickItemIcon. OnClickItemIcon stores the selection and calls RefreshDemonSpiritAssembly to
 * fill icons, owner hero, attributes, star rows and buttons. Row wrapper lists are reused by
 * position across refreshes, and button handlers broadcast panel changes or call the controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Global;
using GameModel;
using protocol;
using protocol.partner;
using Tableload;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_demonSpirit_detail : UE_demonSpirit_detail
    {
        /// <summary>
        /// Row wrappers reused by index on every bag refresh; the list only grows, and each entry
        /// is rebound to the grid child at its index.
        /// </summary>
        List<UGUI_demonSpiritItem> demonSpiritBagList = new List<UGUI_demonSpiritItem>();
        /// <summary>
        /// Sort key; its integer value doubles as the dropdown index, cast both ways when the
        /// dropdown is restored and when it is changed.
        /// </summary>
        private DemonSpiritRankType curDemonSpiritRankType = DemonSpiritRankType.DemonSpiritRankType_quality;
        List<UGUI_Attr_AddItem> subAttrList = new List<UGUI_Attr_AddItem>();
        List<UGUI_Attr_starItem> starAttrList = new List<UGUI_Attr_starItem>();
        /// <summary>
        /// Guid of the last selection, kept so a rebuilt list can reselect it; 0 means nothing
        /// selected.
        /// </summary>
        private ulong curDemonSpiritGuid = 0;
        /// <summary>
        /// Spirit whose details are shown; assigned only in OnClickItemIcon and read by
        /// RefreshDemonSpiritAssembly and the button handlers.
        /// </summary>
        private Item curSelecteItem;
        private UGUI_Attr_AddItem mainAttrViewItem;
        private UEHeroIconRound heroItem;
        private RedPointNode btnNode;
        /// <summary>
        /// True keeps the comparers' highest-first order; false reverses it. The sort button's y
        /// scale mirrors this flag.
        /// </summary>
        private bool bRightOrder = true;
        private BagData bagModelData => ModelLayer.Instance.bagModelData;
        /// <summary>
        /// One red point condition per spirit guid, created the first time that spirit is shown and
        /// reused on later visits.
        /// </summary>
        private Dictionary<UInt64, DemonSpiritItemAssemblyCondition> conditionDic = new Dictionary<ulong, DemonSpiritItemAssemblyCondition>();

        public override bool Create()
        {
            return OnCreate();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Exceptions from the refresh are logged and swallowed, so the base Show has already
            // run and the panel still opens.
            try
            {
                RefreshView();
            }
            catch (Exception e)
            {
                Debug.Log(e.ToString());
            }
        }

        public void RefreshView()
        {
            // A language key whose text is not found adds no option.
            List<TMPro.TMP_Dropdown.OptionData> dropdownStrList = new List<TMPro.TMP_Dropdown.OptionData>();
            List<string> dropDownkeyList = new List<string>()
            {
                "KEY_2030",
                "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc",
                "KEY_194"
            };
            foreach (var key in dropDownkeyList)
            {
                var strKey = "";
                if (GameData.DataLayer.Instance.languageData.GetLanguageTextValue(key, ref strKey))
                {
                    TMPro.TMP_Dropdown.OptionData dropItem = new TMPro.TMP_Dropdown.OptionData(strKey);
                    dropdownStrList.Add(dropItem);
                }
            }
            // A blank fourth option follows the three sort names; On_drop_paixuDropdown ignores
            // any index of 3 or more, so choosing it keeps the current sort.
            TMPro.TMP_Dropdown.OptionData dropEmptyItem = new TMPro.TMP_Dropdown.OptionData("");
            dropdownStrList.Add(dropEmptyItem);
            drop_paixuDropdown.dropdown.ClearOptions();
            drop_paixuDropdown.dropdown.options = dropdownStrList;
            // SetValueWithoutNotify restores the selection without firing On_drop_paixuDropdown,
            // which would start a second bag refresh.
            drop_paixuDropdown.dropdown.SetValueWithoutNotify((int)curDemonSpiritRankType);
            RefreshDemonSpiritBag();
        }

        /// <summary>
        /// Copies the values to a list, sorts by the chosen key, reverses when descending is off,
        /// and moves equipped spirits to the front. It then rebuilds a dictionary in that order for
        /// the caller to enumerate. An unknown type skips sorting. List.Sort is not stable, so
        /// spirits with equal keys may appear in any order.
        /// </summary>
        private Dictionary<UInt64, Item> itemDicOrderByRankType(Dictionary<UInt64, Item> dic, DemonSpiritRankType type, bool bRightOrder)
        {
            Dictionary<UInt64, Item> retDic = new Dictionary<ulong, Item>();
            List<Item> itemList = dic.Values.ToList();
            switch (type)
            {
                case DemonSpiritRankType.DemonSpiritRankType_quality:
                    {
                        itemList.Sort(SortTargetListByQuality);
                        break;
                    }
                case DemonSpiritRankType.DemonSpiritRankType_Level:
                    {
                        itemList.Sort(SortTargetListByLevel);
                        break;
                    }
                case DemonSpiritRankType.DemonSpiritRankType_score:
                    {
                        itemList.Sort(SortTargetListByScore);
                        break;
                    }
                default:
                    break;
            }
            //已经正序了，再判断是否需要反序
            if (!bRightOrder) { itemList.Reverse(); }
            //如果装配了妖灵，妖灵的就会排到最前边。
            itemList = SortTargetListByAssembly(itemList);
            foreach (var itemData in itemList)
            {
                retDic.Add(itemData.guid, itemData);
            }
            return retDic;
        }

        /// <summary>
        /// Stable partition: spirits whose buddy guid is above 0 keep their relative order and come
        /// first, then the rest. Example: [A free, B equipped, C free, D equipped] becomes [B, D,
        /// A, C].
        /// </summary>
        private List<Item> SortTargetListByAssembly(List<Item> list)
        {
            List<Item> unAssemblyDemon = new List<Item>();
            List<Item> retList = new List<Item>();
            foreach (var item in list)
            {
                if (ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(item.guid) > 0)
                {
                    retList.Add(item);
                }
                else
                {
                    unAssemblyDemon.Add(item);
                }
            }
            retList.AddRange(unAssemblyDemon);
            return retList;
        }

        /// <summary>
        /// Returns 1 when the first level is lower, so higher levels sort first; levels 3 and 7
        /// give 7 then 3.
        /// </summary>
        private int SortTargetListByLevel(Item data1, Item data2)
        {
            if (data1.demon.level < data2.demon.level) { return 1; }
            if (data2.demon.level < data1.demon.level) { return -1; }
            return 0;
        }
        /// <summary>
        /// Quality is read from the item table by item_id and sorted highest first, like the level
        /// comparer.
        /// </summary>
        private int SortTargetListByQuality(Item data1, Item data2)
        {
            var ConfigItem1 = tablemgr.Instance.g_oTblItem.Get(data1.item_id);
            var ConfigItem2 = tablemgr.Instance.g_oTblItem.Get(data2.item_id);

            if (ConfigItem1.m_nQuality < ConfigItem2.m_nQuality) { return 1; }
            if (ConfigItem2.m_nQuality < ConfigItem1.m_nQuality) { return -1; }
            return 0;

        }
        /// <summary>
        /// The score option sorts by star count, highest first.
        /// </summary>
        private int SortTargetListByScore(Item data1, Item data2)
        {
            if (data1.demon.star < data2.demon.star) { return 1; }
            if (data2.demon.star < data1.demon.star) { return -1; }
            return 0;
        }

        /// <summary>
        /// Fills the detail panel for curSelecteItem, which must already be set; OnClickItemIcon
        /// calls this after every selection change.
        /// </summary>
        public void RefreshDemonSpiritAssembly()
        {
            if (this.con_hongdian != null)
            {
                // The red point is hidden first, then re-registered under a per-spirit path; guid
                // 42 gives "DemonSpirit.Assembly.42".
                this.con_hongdian.Visible(false, true);
                var curSelectedDemonGuid = curSelecteItem.guid;
                DemonSpiritItemAssemblyCondition assemblyCondition = null;
                if(conditionDic.ContainsKey(curSelecteItem.guid))
                {
                    assemblyCondition = conditionDic[curSelectedDemonGuid];
                }
                else
                {
                    // A new condition is built once per guid and cached, so later visits reuse it
                    // instead of constructing another.
                    assemblyCondition = new DemonSpiritItemAssemblyCondition(curSelecteItem.guid, 33);
                    this.conditionDic.Add(curSelecteItem.guid,assemblyCondition);
                }
                if (assemblyCondition != null)
                {
                    this.btnNode = RedPointManager.Instance().InsertRedPoint(
                            string.Format("{0}.{1}.{2}", "DemonSpirit", "Assembly", curSelecteItem.guid),
                            "Btn_Assembly",
                            con_hongdian.gameObject,
                            assemblyCondition);
                    this.btnNode?.Refresh();
                }
            }


            // Both the item table and the demon table are keyed by the same item_id.
            var ConfigItem = tablemgr.Instance.g_oTblItem.Get(curSelecteItem.item_id);
            var ConfigDemon = tablemgr.Instance.g_oTblDemon.Get(curSelecteItem.item_id);

            var atlasName = UEItemIcon.GetAtlasNameByType(ConfigItem.m_nType);
            base.SetSprite(img_icon_yaoling_shui_03_size150, atlasName, string.Format("UI_{0}", ConfigItem.m_strIcon));
            base.SetSprite(img_icon_yaoling_shui_03_bg, atlasName, string.Format("UI_{0}", ConfigItem.m_strIcon));
            // Glow colour comes from the demon's element value.
            img_light.image.color = ModelLayer.Instance.demonSpiritModel.GetLightColor(ConfigDemon.m_nElements);

            // A nonzero buddy guid means the spirit is equipped. The owner's hero icon is then
            // shown, with the icon created lazily and cleared again in Hide.
            var guidOfIsAssembled = GameModel.ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(curSelecteItem.guid);
            if (guidOfIsAssembled != 0)
            {
                cont_heroNode.gameObject.SetActive(true);
                if (heroItem == null) { heroItem = new UEHeroIconRound(cont_heroNode.gameObject); }
                // The hero model looks heroes up by a signed long, so the unsigned buddy guid is
                // cast.
                var curHero = GameModel.ModelLayer.Instance.heroModel.FindHeroByGuid((long)guidOfIsAssembled);
                heroItem.Show(curHero.templateId);
                heroItem.ShowStar();
            }
            else
            {
                cont_heroNode.gameObject.SetActive(false);
            }

            var element = (GameData.FiveElements)ConfigDemon.m_nElements;

            base.SetSprite(img_cmn_icon_shui01_size70, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(element));

            txt_xingji_h38_t1.text = curSelecteItem.demon.star.ToString();
            txt_dengji_h30_t2.text = string.Format(GameData.PromptData.GetPrompt("LV"), curSelecteItem.demon.level);
            var strName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(ConfigItem.m_strName, ref strName);
            txt_fashu_name_s50_t1.text = strName;

            // Only the first main attribute is shown, and the row is hidden when the list is null
            // or empty.
            if (curSelecteItem.demon.main_attrs != null && curSelecteItem.demon.main_attrs.Count > 0)
            {
                cont_Attr_AddItem_base.gameObject.SetActive(true);
                if (mainAttrViewItem == null) { mainAttrViewItem = new UGUI_Attr_AddItem(); }
                mainAttrViewItem.Create(cont_Attr_AddItem_base.gameObject);
                mainAttrViewItem.InitView(curSelecteItem.demon.main_attrs[0].id, curSelecteItem.demon.main_attrs[0].value, 0, this,229,50);
            }
            else
            {
                cont_Attr_AddItem_base.gameObject.SetActive(false);
            }
            //去动态构建副属性item
            if (curSelecteItem.demon.sub_attrs != null && curSelecteItem.demon.sub_attrs.Count > 0)
            {
                // itemCount is set to the attribute count before the grid children are read by
                // position in the loop.
                cont_fushuxingScrollView.itemCount = curSelecteItem.demon.sub_attrs.Count();
                Transform grid_content = cont_fushuxingScrollView.scrollRect.content;
                int index = 0;
                foreach (var curAttr in curSelecteItem.demon.sub_attrs)
                {
                    Transform cur_grid = grid_content.GetChild(index);
                    UGUI_Attr_AddItem curAttrItem;
                    // An existing wrapper at this index is reused; otherwise a new one is created
                    // and appended, so the pool matches the largest count seen.
                    if (subAttrList.Count > index)
                    {
                        curAttrItem = subAttrList[index];
                    }
                    else
                    {
                        curAttrItem = new UGUI_Attr_AddItem();
                        subAttrList.Add(curAttrItem);
                    }
                    curAttrItem.Create(cur_grid.gameObject);
                    var attrId = curSelecteItem.demon.sub_attrs[index].id;
                    var attrValue = curSelecteItem.demon.sub_attrs[index].value;
                    curAttrItem.InitView(attrId, attrValue, 0, this, 229, 50);
                    index++;
                }
            }
            else
            {
                cont_fushuxingScrollView.itemCount = 0;

            }

            // Star rows for this item feed two maps keyed by star. bDic marks stars at or below
            // the current star as reached. attrDic keeps rows whose effect text, before the first
            // '|', splits into exactly two ';' parts. Each m_nStar must be unique per item, since
            // a repeat makes Add throw.
            List<StrucCTblDemonStar> starConfigList = tablemgr.Instance.g_oTblDemonStar.Get(curSelecteItem.item_id);

            Dictionary<int, string> attrDic = new Dictionary<int, string>();
            Dictionary<int, bool> bDic = new Dictionary<int, bool>();
            var maxStar = 0;
            foreach (var item in starConfigList)
            {
                if (item.m_nStar <= curSelecteItem.demon.star)
                {
                    bDic.Add(item.m_nStar, true);
                }
                else
                {
                    bDic.Add(item.m_nStar, false);
                }
                if (!string.IsNullOrEmpty(item.m_strEffect) && item.m_strEffect.Split('|')[0].Split(';').Length == 2)
                {
                    attrDic.Add(item.m_nStar, item.m_strEffect);
                }
                if (maxStar < item.m_nStar) { maxStar = item.m_nStar; }
            }
            //去动态构建成长等级属性item
            cont_shuxingScrollView.itemCount = attrDic.Count();
            Transform grid_content1 = cont_shuxingScrollView.scrollRect.content;
            var index1 = 0;
            foreach (var curAttr in attrDic)
            {
                Transform cur_grid = grid_content1.GetChild(index1);
                UGUI_Attr_starItem curStarItem;
                if (starAttrList.Count > index1)
                {
                    curStarItem = starAttrList[index1];
                }
                else
                {
                    curStarItem = new UGUI_Attr_starItem();
                    starAttrList.Add(curStarItem);
                }
                curStarItem.Create(cur_grid.gameObject);
                var star = curAttr.Key;
                // The first segment is parsed as type;value, so an effect starting "5;120" gives
                // attribute type 5 and value 120.
                var strs = curAttr.Value.Split('|')[0].Split(';');
                int attrType = int.Parse(strs[0]);
                int attrValue = strs.Length > 1 ? int.Parse(strs[1]) : 0;
                // A star row is drawn as unlocked only when bDic marks that star as reached.
                bool bOpen = bDic.TryGetValue(star, out var starOpen) && starOpen;
                curStarItem.InitView(attrType, attrValue, star, this, bOpen);
                index1++;
            }

            // An equipped spirit shows the replace node and hides the assemble node; an unequipped
            // one shows the opposite.
            if (guidOfIsAssembled != 0)
            {
                cont_AssemblyNode.gameObject.SetActive(false);
                cont_replaceNode.gameObject.SetActive(true);
            }
            else
            {
                cont_AssemblyNode.gameObject.SetActive(true);
                cont_replaceNode.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Reloads the bag list. With no spirits it shows only the empty-state node and leaves the
        /// current selection untouched.
        /// </summary>
        public void RefreshDemonSpiritBag()
        {
            Dictionary<UInt64, Item> dicTemp = bagModelData.GetDemonSpiritDic();
            if (dicTemp.Count > 0)
            {
                dicTemp = itemDicOrderByRankType(dicTemp, curDemonSpiritRankType, bRightOrder);
                cont_wu.gameObject.SetActive(false);
                cont_right.gameObject.SetActive(true);
                cont_demonSpirit.gameObject.SetActive(true);
                cont_center.gameObject.SetActive(true);
                Item firstItem = null;
                // Looks for the remembered guid in the new list. If that spirit has left the bag,
                // the guid is reset so the first sorted entry is chosen.
                if (curDemonSpiritGuid != 0)   //上次有选中的要在返回来的时候选中发卡项
                {
                    bool findOne = false;
                    foreach (var item in dicTemp)
                    {
                        if (item.Value.guid == curDemonSpiritGuid)
                        {
                            findOne = true;
                            firstItem = item.Value;
                            break;
                        }
                    }
                    if (!findOne)   //并不存在，考虑押送走了鞭炮什么的。。
                    {
                        curDemonSpiritGuid = 0;
                    }
                }
                if (curDemonSpiritGuid == 0)         //上次没有选中，选第一项。
                {
                    firstItem = dicTemp.First().Value;
                }

                cont_yaolingScrollView.itemCount = dicTemp.Count;
                Transform grid_content = cont_yaolingScrollView.scrollRect.content;
                int index = 0;
                foreach (var tempItem in dicTemp)
                {
                    Transform cur_grid = grid_content.GetChild(index);
                    UGUI_demonSpiritItem curItem;
                    if (demonSpiritBagList.Count > index)
                    {
                        curItem = demonSpiritBagList[index];
                    }
                    else
                    {
                        curItem = new UGUI_demonSpiritItem();
                        demonSpiritBagList.Add(curItem);
                    }
                    curItem.Create(cur_grid.gameObject);
                    // Each row gets its position plus click and assemble callbacks that point back
                    // to this view.
                    curItem.InitView(tempItem.Value, index, this, OnClickItemIcon, EnterToAssembly);
                    index++;
                }
                // Called after every row is initialised, so SetSelected reaches all wrappers; this
                // also refreshes the detail panel.
                OnClickItemIcon(firstItem);


                //Scrollrect.content高度自动适应  
                if (cont_yaolingScrollView.itemCount > 5)
                {
                    Vector2 vec = cont_yaolingScrollView.GetComponent<RectTransform>().GetUISize();
                    VerticalLayoutGroup group = (VerticalLayoutGroup)cont_yaolingScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                    vec.y = (150 + group.spacing) * Mathf.CeilToInt(cont_yaolingScrollView.itemCount);
                    cont_yaolingScrollView.GetComponent<ScrollRect>().content.SetUISize(vec);
                }
                else
                {
                    Vector2 vec = cont_yaolingScrollView.GetComponent<RectTransform>().GetUISize();
                    cont_yaolingScrollView.GetComponent<ScrollRect>().content.SetUISize(vec);
                }
            }
            else
            {
                cont_wu.gameObject.SetActive(true);
                cont_right.gameObject.SetActive(false);
                cont_demonSpirit.gameObject.SetActive(false);
                cont_center.gameObject.SetActive(false);
            }

            // The sort button is flipped vertically to show the direction.
            var yScale = bRightOrder ? 1 : -1;
            btn_paixv.GetComponent<RectTransform>().localScale = new Vector3(1, yScale, 1);
        }

        /// <summary>
        /// Null data clears the remembered guid to 0 but still calls RefreshDemonSpiritAssembly.
        /// </summary>
        public void OnClickItemIcon(Item data)
        {
            curSelecteItem = data;
            curDemonSpiritGuid = data != null ? data.guid : 0;
            // Every pooled wrapper is told the selection, including any beyond the current row
            // count.
            foreach (var item in demonSpiritBagList)
            {
                item.SetSelected(data);
            }
            RefreshDemonSpiritAssembly();
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            // Dropping the hero icon makes the next detail refresh build a new one.
            heroItem = null;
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
        /// Row callback that opens the assembly panel in assemble mode for the given spirit.
        /// </summary>
        public void EnterToAssembly(Item data)
        {
            Messenger.Broadcast<string, object>(DgMsgID.UGUI_PANEL_CHANGE, typeof(UGUI_demonSpirit_assemblyCtrl).Name, new object[] { DemonSpiritOperationType.DemonSpiritOperationType_assemble, data });
        }

        public override void On_ClickBtn_BTN_tihuan(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_tihuan(btnGo);
            // Opens the assembly panel in replace mode for the current selection.
            Messenger.Broadcast<string, object>(DgMsgID.UGUI_PANEL_CHANGE, typeof(UGUI_demonSpirit_assemblyCtrl).Name, new object[] { DemonSpiritOperationType.DemonSpiritOperationType_replace, curSelecteItem });
        }

        public override void On_ClickBtn_BTN_xiexia(GameObject btnGo)
        {
            // Sends the unequip request through the controller; the view refreshes when the
            // response arrives.
            base.On_ClickBtn_BTN_xiexia(btnGo);
            (m_ctrl as UGUI_demonSpirit_detailCtrl).removeDemonSpirit(curSelecteItem.guid);
        }

        public override void On_ClickBtn_BTN_zhuangpei(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_zhuangpei(btnGo);
            //去装配页面
            Messenger.Broadcast<string, object>(DgMsgID.UGUI_PANEL_CHANGE, typeof(UGUI_demonSpirit_assemblyCtrl).Name, new object[] { DemonSpiritOperationType.DemonSpiritOperationType_assemble, curSelecteItem });
        }

        public override void On_ClickBtn_cangku(GameObject btnGo)
        {
            base.On_ClickBtn_cangku(btnGo);
            // Opens the bag panel with a show message instead of a panel change.
            Messenger.Broadcast<string>(DgMsgID.UGUI_SHOWPANEL, typeof(UGUI_demonSpirit_bagCtrl).Name);
        }

        public override void On_ClickBtn_paixv(GameObject btnGo)
        {
            base.On_ClickBtn_paixv(btnGo);
            // Flips the direction and reloads the bag, which re-sorts and sets the button scale
            // again.
            bRightOrder = !bRightOrder;
            var yScale = bRightOrder ? 1 : -1;
            btn_paixv.GetComponent<RectTransform>().localScale = new Vector3(1, yScale, 1);
            RefreshDemonSpiritBag();
        }

        public override void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_huoqu(btnGo);
            // Builds an Item that carries only item_id 91000 and opens the bag dialog in Get mode
            // with -1 as the third argument.
            Item allData93000 = new Item();
            allData93000.item_id = 91000;
            Messenger.Broadcast<string, object>(DgMsgID.UGUI_PANEL_CHANGE, typeof(UGUI_Bag_dialogCtrl).Name, new object[] { allData93000, itemOperationType.itemOperation_Get, -1 });
        }

        public override void On_ClickBtn_zhouben(GameObject btnGo)
        {

            base.On_ClickBtn_zhouben(btnGo);
            // Shows the "FunctionNotOpen" prompt as a tip.
            Messenger.Broadcast<string, object>(DgMsgID.UGUI_PANEL_CHANGE, typeof(UGUI_Prompt_TipsCtrl).Name, GameData.PromptData.GetPrompt("FunctionNotOpen"));
        }

        public override void On_drop_paixuDropdown(int level)
        {
            base.On_drop_paixuDropdown(level);
            // Indexes 0 to 2 map directly to the sort types; the blank option leaves the type
            // unchanged but the bag is still refreshed.
            if (level < 3)
            {
                curDemonSpiritRankType = (DemonSpiritRankType)level;
            }
            RefreshDemonSpiritBag();
        }
    }
}
