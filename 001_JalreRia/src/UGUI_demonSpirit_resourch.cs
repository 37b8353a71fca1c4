/*
 * Builds the demon spirit refine screen: it lists the spirits in the bag, keeps one selected and
 * shows its icon, element, star, level, sub-attributes and refine cost. refreshView fills the sort
 * dropdown and then calls refreshDemonSpiritBag, which sorts the spirits (equipped ones first),
 * finds the selected spirit again by guid and re-selects it through OnClickItemIcon. Selecting a
 * spirit stores it in curSelecteItem and redraws the details through refreshDemonSpiritDetail and
 * refreshConsume, which both read curSelecteItem and so need a selection to exist. Lock toggles
 * and the refine button send the selected guid to UGUI_demonSpirit_resourchCtrl, whose responses
 * lead back to refreshView.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
using Global;
using Tableload;
using System.Linq;
using GameData;
using GameModel;
using TMPro;

namespace JalreRia
{
    public class UGUI_demonSpirit_resourch : UE_demonSpirit_resourch
    {
        /// <summary>
        /// Icons built by the last bag refresh, in display order; OnClickItemIcon walks this list
        /// to move the selection frame.
        /// </summary>
        List<UEItemIcon> demonSpiritList = new List<UEItemIcon>();
        /// <summary>
        /// Sub-attribute row views reused by index across refreshes; the list only grows, adding a
        /// row when a spirit has more sub-attributes than any shown before.
        /// </summary>
        List<UGUI_demonSpiritLockAttrItem> subAttrList = new List<UGUI_demonSpiritLockAttrItem>();


        /// <summary>
        /// Sort mode for the bag list; refreshView also uses its int value as the dropdown index,
        /// so the enum order must match the option order.
        /// </summary>
        private DemonSpiritRankType curDemonSpiritRankType;
        /// <summary>
        /// Selected spirit; each bag refresh swaps it for the fresh bag entry with the same guid,
        /// so the details show current server data.
        /// </summary>
        private protocol.Item curSelecteItem;


        public override bool Create()
        {
            if (false == OnCreate()) return false;
            return true;
        }

        public override void Show(object arg = null)
        {
            // The base Show runs first, then the whole view is rebuilt so it matches the current
            // bag contents.
            base.Show(arg);
            refreshView();
        }

        #region Property
        BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData;}
        }

        #endregion

        #region Method
        public void refreshView()
        {
            // One option per prompt key with a language text; a key with no text is skipped, which
            // moves every later option one index down against the rank type values.
            List<TMP_Dropdown.OptionData> optionDatas = new List<TMP_Dropdown.OptionData>();

            List<string> keyList = new List<string>();    
            keyList.Add(PromptData.KEY_2030);
            keyList.Add(PromptData.key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Dengji_Desc);
            keyList.Add(PromptData.KEY_194);

            foreach (string item in keyList)
            {
                string cmbbarinfo = "";
                if(GameData.DataLayer.Instance.languageData.GetLanguageTextValue(item, ref cmbbarinfo))
                {
                    TMP_Dropdown.OptionData data = new TMP_Dropdown.OptionData(cmbbarinfo);
                    optionDatas.Add(data);
                }
            }

            // An empty option is always appended after the labelled ones.
            TMP_Dropdown.OptionData hideData = new TMP_Dropdown.OptionData("");
            optionDatas.Add(hideData);

            drop_Dropdown.dropdown.ClearOptions();
            drop_Dropdown.dropdown.options = optionDatas;
            // SetValueWithoutNotify shows the current sort without firing the dropdown's change
            // event.
            drop_Dropdown.dropdown.SetValueWithoutNotify((int)curDemonSpiritRankType);

            // The bag refresh runs first because it chooses curSelecteItem, which the detail
            // refresh then reads.
            refreshDemonSpiritBag();
            refreshDemonSpiritDetail();
        }
        
        /// <summary>
        /// Rebuilds the icon grid from the bag's spirit dictionary in sorted order and restores or
        /// picks a selection; an empty bag only clears the grid and leaves curSelecteItem as it
        /// was.
        /// </summary>
        private void refreshDemonSpiritBag()
        {
            Dictionary<UInt64, protocol.Item> dic = bagModelData.GetDemonSpiritDic();

            if (dic.Count > 0)
            {
                // The sorted result is a dictionary filled in order, and its enumeration order is
                // relied on below as the display order.
                dic = itemDicOrderByRankType(dic, curDemonSpiritRankType);

                if (curSelecteItem != null)
                {
                    bool bContainsKey = false;
                    // Matches by guid, not by reference, because the bag dictionary may hold new
                    // objects after a server update.
                    foreach (KeyValuePair<UInt64, protocol.Item> item in dic)
                    {
                        if (item.Value.guid == curSelecteItem.guid)
                        {
                            bContainsKey = true;
                            curSelecteItem = item.Value;
                            break;
                        }
                    }

                    if (!bContainsKey)
                    {
                        curSelecteItem = null;
                    }
                }

                if (curSelecteItem == null)
                {
                    // Falls back to the first spirit in sorted order, so equipped spirits are
                    // preferred when any exist.
                    curSelecteItem = dic.First().Value;
                }

                demonSpiritList.Clear();
                // Icons come from a pool, so the list and item count are reset before new icons
                // are taken.
                scv_yaolingScrollView.itemCount = 0;

                Transform trans = scv_yaolingScrollView.scrollRect.content;

                int index = 0;
                ItemData curSelectItemData = null;
                foreach (KeyValuePair<UInt64, protocol.Item> item in dic)
                {
                    UEItemIcon bagItem = UEItemIcon.GetItemIconInPool(trans, new Vector3(0.9f, 0.9f, 0.9f));
                    demonSpiritList.Add(bagItem);

                    protocol.Item oItem = item.Value;

                    ItemData data = new ItemData();
                    data.m_nItemID = oItem.item_id;
                    // The guid is stored as long in ItemData; OnClickItemIcon casts it back to
                    // ulong to look the spirit up in the bag.
                    data.guid = (long)oItem.guid;
                    data.UpdateItemData(false);
                    data.count = oItem.count;
                    bagItem.OnClickAction = OnClickItemIcon;
                    bagItem.SetStarLevelShow(true, oItem.demon.star);
                    bagItem.SetLVShow(true, oItem.demon.level);            
                    bagItem.Show(data);

                    //装配上的小伙伴
                    UInt64 buddyId = ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(oItem.guid);

                    // The icon's child container shows the head of the hero the spirit is equipped
                    // on; a buddy guid of 0 means not equipped, and the container is hidden.
                    UEGUI.UEContainer uContainer = bagItem.GetChildNode();
                    if (buddyId == 0)
                    {
                        uContainer.gameObject.SetActive(false);
                    }
                    else
                    {
                        uContainer.gameObject.SetActive(true);
                        UEHeroIconRound uHeroIcon = UEHeroIconRound.GetHeroItemInPool(uContainer.transform, new Vector3(0.4f, 0.4f, 0.4f));
                        GameModel.HeroAttr heroAttr = ModelLayer.Instance.heroModel.FindHeroByGuid((long)buddyId);
                        uHeroIcon.Show(heroAttr.templateId);
                    }

                    // Keeps the ItemData of the selected spirit so it can be selected after the
                    // loop.
                    if (curSelecteItem.guid == oItem.guid)
                    {
                        curSelectItemData = data;
                    } 

                    index++;
                }

                // With more than 5 spirits the content height is one cell plus spacing per spirit,
                // for example 7 spirits with cell 100 and spacing 10 give 770; CeilToInt of an int
                // count leaves it unchanged. With 5 or fewer the content takes the viewport's
                // size.
                if (dic.Count > 5)
                {
                    Vector2 size = scv_yaolingScrollView.GetComponent<RectTransform>().GetUISize();
                    GridLayoutGroup gridLayoutGroup = scv_yaolingScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                    size.y = (gridLayoutGroup.cellSize.y + gridLayoutGroup.spacing.y) * Mathf.CeilToInt(dic.Count);
                    scv_yaolingScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }
                else
                {
                    Vector2 size = scv_yaolingScrollView.GetComponent<RectTransform>().GetUISize();
                    scv_yaolingScrollView.GetComponent<ScrollRect>().content.SetUISize(size);
                }

                //默认选中一个
                if (curSelectItemData != null)
                {
                    // Clicking through the normal handler sets the frames and redraws the details
                    // for the restored selection.
                    OnClickItemIcon(curSelectItemData);
                }
            }
            else
            {
                scv_yaolingScrollView.itemCount = 0;

            }
        }

        /// <summary>
        /// Click handler for bag icons: it re-reads the spirit from the bag by guid (the indexer
        /// throws if the guid is no longer there), frames only the matching icon and redraws the
        /// details.
        /// </summary>
        public void OnClickItemIcon(ItemData data)
        {
            Dictionary<UInt64, protocol.Item> dic = bagModelData.GetDemonSpiritDic();

            curSelecteItem = dic[(ulong)data.guid];

            foreach (UEItemIcon item in demonSpiritList)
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
        /// Sorts a copy of the spirits with the comparer chosen by type, then moves equipped
        /// spirits to the front while keeping the sorted order inside each group. List.Sort is not
        /// stable, so spirits that compare equal have no fixed order; an unknown type skips sorting
        /// and keeps bag order.
        /// </summary>
        Dictionary<UInt64, protocol.Item> itemDicOrderByRankType(Dictionary<UInt64, protocol.Item> dic,DemonSpiritRankType type)
        {
            Dictionary<UInt64, protocol.Item> orderedDic = new Dictionary<UInt64, protocol.Item>();
            List<protocol.Item> orderedList = dic.Values.ToList();

            switch (type)
            {
                case DemonSpiritRankType.DemonSpiritRankType_quality:
                    orderedList.Sort(SortTargetListByQuality);
                    break;

                case DemonSpiritRankType.DemonSpiritRankType_Level:
                    orderedList.Sort(SortTargetListByLevel);
                    break;

                case DemonSpiritRankType.DemonSpiritRankType_score:
                    orderedList.Sort(SortTargetListByScore);
                    break;

                default:
                    break;
            }       
            orderedList = SortTargetListByAssembly(orderedList);

            foreach (protocol.Item item in orderedList)
            {
                orderedDic.Add(item.guid, item);
            }

            return orderedDic;
        }

        /// <summary>
        /// Stable split: equipped spirits (buddy guid above 0) first, then the rest, each in input
        /// order.
        /// </summary>
        List<protocol.Item> SortTargetListByAssembly(List<protocol.Item> list)
        {
            List<protocol.Item> assemblyList = new List<protocol.Item>();
            List<protocol.Item> noAssemblyList = new List<protocol.Item>();
            foreach (protocol.Item item in list)
            {
                UInt64 buddyId = ModelLayer.Instance.demonSpiritModel.GetBuddyGuidByDemonSpiritGuid(item.guid);
                if (buddyId > 0)
                {
                    assemblyList.Add(item);
                }
                else
                {
                    noAssemblyList.Add(item);                  
                }
            }

            assemblyList.AddRange(noAssemblyList);

            return assemblyList;
        }

        /// <summary>
        /// Descending by level: returning 1 when data1 is lower puts it later, so levels 3 and 7
        /// come out as 7, 3.
        /// </summary>
        int SortTargetListByLevel(protocol.Item data1,protocol.Item data2)
        {
            if(data1.demon.level < data2.demon.level)
            {
                return 1;
            }
            else if(data2.demon.level < data1.demon.level)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Descending by the quality in the item table, looked up by item id for both spirits.
        /// </summary>
        int SortTargetListByQuality(protocol.Item data1, protocol.Item data2)
        {
            StrucCTblItem item = tablemgr.Instance.g_oTblItem.Get(data1.item_id);
            StrucCTblItem item2 = tablemgr.Instance.g_oTblItem.Get(data2.item_id);
            if (item.m_nQuality < item2.m_nQuality)
            {
                return 1;
            }
            else if (item2.m_nQuality < item.m_nQuality)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The score sort compares star counts, descending.
        /// </summary>
        int SortTargetListByScore(protocol.Item data1, protocol.Item data2)
        {
            if (data1.demon.star < data2.demon.star)
            {
                return 1;
            }
            else if (data2.demon.star < data1.demon.star)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Draws the selected spirit: item-table icon with a UI_ prefix on both image slots, light
        /// colour and element icon from the demon table, star and level text, and the localised
        /// name, then the sub-attribute rows and the refine cost.
        /// </summary>
        void refreshDemonSpiritDetail()
        {
            StrucCTblItem tblbagItem = tablemgr.Instance.g_oTblItem.Get(curSelecteItem.item_id);
            string atlasName = UEItemIcon.GetAtlasNameByType(tblbagItem.m_nType);
            this.SetSprite(img_icon_yaoling_shui_03_size150, atlasName, $"UI_{tblbagItem.m_strIcon}");
            this.SetSprite(img_icon_yaoling_shui_03_bg, atlasName, $"UI_{tblbagItem.m_strIcon}");

            StrucCTblDemon tblDemon = tablemgr.Instance.g_oTblDemon.Get(curSelecteItem.item_id);
            img_light.image.color = ModelLayer.Instance.demonSpiritModel.GetLightColor(tblDemon.m_nElements);

            //五行属性
            FiveElements element = (FiveElements)tblDemon.m_nElements;
            this.SetSprite(img_cmn_icon_shui01_size70, "uicommon_atlas", IconPluginView.GetUGUIFiveElementSpName(element));

            txt_xingji_h38_t1.text = curSelecteItem.demon.star.ToString();
            txt_dengji_h30_t2.text= string.Format(PromptData.GetPrompt(PromptData.KEY_1), curSelecteItem.demon.level);

            string detailName = "";
            DataLayer.Instance.languageData.GetLanguageTextValue(tblbagItem.m_strName, ref detailName);
            txt_fashu_name_s50_t1.text = detailName;

            // Walks the star table for this item id; each star value must appear only once,
            // because Dictionary.Add throws on a duplicate key.
            List<StrucCTblDemonStar> tblstarList = tablemgr.Instance.g_oTblDemonStar.Get(curSelecteItem.item_id);
            Dictionary<int, string> propertyDic = new Dictionary<int, string>(); 
            Dictionary<int, bool> starActingDic = new Dictionary<int, bool>();

            int maxStar = 0;
            foreach (StrucCTblDemonStar starTbl in tblstarList)
            {
                // A star tier counts as reached when its star is at or below the spirit's current
                // star.
                if (starTbl.m_nStar <= curSelecteItem.demon.star)
                {
                    starActingDic.Add(starTbl.m_nStar, true);
                }
                else
                {
                    starActingDic.Add(starTbl.m_nStar, false);
                }

                // Keeps an effect only when its first '|' segment has exactly two ';' fields, so
                // "a;b|c" is kept and "a|b" is not.
                if (!string.IsNullOrEmpty(starTbl.m_strEffect) && starTbl.m_strEffect.Split('|')[0].Split(';').Length == 2)
                {
                    propertyDic.Add(starTbl.m_nStar, starTbl.m_strEffect);                 
                }

                if(maxStar < starTbl.m_nStar)
                {
                    maxStar = starTbl.m_nStar;
                }
            }           

            #region fushuxing
            if (curSelecteItem.demon.sub_attrs!=null && curSelecteItem.demon.sub_attrs.Count > 0)
            {
                // The item count is set first so the content has one child per sub-attribute;
                // GetChild(index) below relies on it.
                cont_fushuxingScrollView.itemCount = curSelecteItem.demon.sub_attrs.Count;
                Transform trans = cont_fushuxingScrollView.scrollRect.content;
                int index = 0;
                foreach (protocol.DemonAttr attr in curSelecteItem.demon.sub_attrs)
                {
                    Transform bgTrans = trans.GetChild(index);

                    UGUI_demonSpiritLockAttrItem uitem;
                    if (subAttrList.Count > index)
                    {
                        uitem = subAttrList[index];
                    }
                    else
                    {
                        uitem = new UGUI_demonSpiritLockAttrItem();
                        subAttrList.Add(uitem);
                    }

                    // Create and InitView run on every refresh so a reused row is bound to its
                    // child and to the current spirit; SetLockAttr is passed as the lock callback.
                    uitem.Create(bgTrans.gameObject);
                    uitem.InitView(curSelecteItem, index,this,SetLockAttr);

                    index++;
                }
            }
            else
            {
                cont_fushuxingScrollView.itemCount = 0;
            }
            #endregion

            refreshConsume();

        }

        /// <summary>
        /// Forwards a row's lock toggle to the controller with the selected guid and the row index;
        /// the controller refreshes the view when the server answers.
        /// </summary>
        private void SetLockAttr(int index,bool bLock)
        {
            (this.m_ctrl as UGUI_demonSpirit_resourchCtrl).RequestLockAttr(curSelecteItem.guid, index, bLock);
        }

        /// <summary>
        /// Chooses the refine cost by the number of locked sub-attributes: m_strRefineCost holds
        /// comma-separated entries, and with "A,B,C" and one lock the entry "B" is used. When the
        /// lock count reaches the entry count, nothing here changes and the previous cost display
        /// stays.
        /// </summary>
        void refreshConsume()
        {
            #region //消耗==============////消耗==============////消耗==============////消耗==============////消耗==============////消耗==============////消耗==============
            int locktimes = 0;
            foreach (protocol.DemonAttr item in curSelecteItem.demon.sub_attrs)
            {
                if(item.locked == 1)
                {
                    locktimes++;
                }
            }
            StrucCTblDemon demonTable = tablemgr.Instance.g_oTblDemon.Get(curSelecteItem.item_id);
               string[] consumeDatas = demonTable.m_strRefineCost.Split(',');
            if (locktimes < consumeDatas.Length)
            {
                string strConData = consumeDatas[locktimes];
                if (!string.IsNullOrEmpty(strConData))
                {
                    cont_xiaohao.gameObject.SetActive(true);
                    // An entry holds one or two '|'-separated "id;count" pairs; quotes are
                    // stripped and int.Parse throws if a field is not a number.
                    string[] iconNumDatas = strConData.Split('|');
                    int conItemMsgID = 7;
                    int conItemCount = 0;
                    if(iconNumDatas.Length == 1)
                    {
                        string[] data = iconNumDatas[0].Replace("\"", "").Split(';');
                        conItemMsgID = int.Parse(data[0]);
                        conItemCount = int.Parse(data[1]);
                        // A currency shows only the required amount as "x5"; any other item shows
                        // owned over required, such as "3/5".
                        if (bagModelData.bCurrencyType(conItemMsgID))
                        {
                            txt_shuzhi_h30_t2_1.text = string.Format("x{0}", conItemCount);
                            
                        }
                        else
                        {
                            Int64 itemCount = bagModelData.getItemCount(conItemMsgID);
                            txt_shuzhi_h30_t2_1.text = string.Format("{0}/{1}",  itemCount, conItemCount);                            
                        }
                        StrucCTblItem tblItem2 = tablemgr.Instance.g_oTblItem.Get(conItemMsgID);
                        string atlasName2 = UEItemIcon.GetAtlasNameByType(tblItem2.m_nType);
                        // Unlike the detail icons, the cost icons use the table icon name without
                        // the UI_ prefix.
                        this.SetSprite(img_icon_1, atlasName2, tblItem2.m_strIcon);


                        // One pair: only the first cost slot is shown.
                        this.txt_shuzhi_h30_t2_1.gameObject.SetActive(true);
                        this.img_icon_1.gameObject.SetActive(true);
                        this.txt_shuzhi_h30_t2.gameObject.SetActive(false);
                        this.img_icon.gameObject.SetActive(false);
                    }
                    else if (iconNumDatas.Length == 2)
                    {
                        // Two pairs: the first goes into the _1 text and icon, the second into the
                        // unsuffixed ones, and both slots are shown.
                        string[] data = iconNumDatas[0].Replace("\"", "").Split(';');
                        conItemMsgID = int.Parse(data[0]);
                        conItemCount = int.Parse(data[1]);
                        if (bagModelData.bCurrencyType(conItemMsgID))
                        {
                            txt_shuzhi_h30_t2_1.text = string.Format("x{0}", conItemCount);

                        }
                        else
                        {
                            Int64 itemCount = bagModelData.getItemCount(conItemMsgID);
                            txt_shuzhi_h30_t2_1.text = string.Format("{0}/{1}",  itemCount, conItemCount);
                        }
                        StrucCTblItem tblItem2 = tablemgr.Instance.g_oTblItem.Get(conItemMsgID);
                        string atlasName2 = UEItemIcon.GetAtlasNameByType(tblItem2.m_nType);
                        this.SetSprite(img_icon_1, atlasName2, tblItem2.m_strIcon);

                        int conItemMsgID1 = 14;
                        int conItemCount1 = 0;
                        string[] data1 = iconNumDatas[1].Replace("\"", "").Split(';');
                        conItemMsgID1 = int.Parse(data1[0]);
                        conItemCount1 = int.Parse(data1[1]);

                        if (bagModelData.bCurrencyType(conItemMsgID1))
                        {
                            txt_shuzhi_h30_t2.text =string.Format("x{0}", conItemCount1);

                        }
                        else
                        {
                            Int64 item2Count = bagModelData.getItemCount(conItemMsgID1);
                            txt_shuzhi_h30_t2.text = string.Format("{0}/{1}", item2Count, conItemCount1);
                        }
                        StrucCTblItem tblItem = tablemgr.Instance.g_oTblItem.Get(conItemMsgID1);
                        string atlasName = UEItemIcon.GetAtlasNameByType(tblItem.m_nType);
                        this.SetSprite(img_icon, atlasName, tblItem.m_strIcon);


                        this.txt_shuzhi_h30_t2_1.gameObject.SetActive(true);
                        this.img_icon_1.gameObject.SetActive(true);
                        this.txt_shuzhi_h30_t2.gameObject.SetActive(true);
                        this.img_icon.gameObject.SetActive(true);
                    }
                    else
                    {
                        // More than two pairs hides both cost slots but leaves the cost container
                        // as it was.
                        this.txt_shuzhi_h30_t2_1.gameObject.SetActive(false);
                        this.img_icon_1.gameObject.SetActive(false);
                        this.txt_shuzhi_h30_t2.gameObject.SetActive(false);
                        this.img_icon.gameObject.SetActive(false);
                    }
                    
                    
                }
                else
                {
                    // An empty entry for this lock count hides the whole cost container.
                    cont_xiaohao.gameObject.SetActive(false);
                }
            }
            #endregion //消耗==============////消耗==============////消耗==============////消耗==============////消耗==============////消耗==============////消耗==============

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
        #endregion

        #region overried method
        /// <summary>
        /// Refine button: sends a refine request for the selected spirit; the controller opens the
        /// result dialog when the server replies.
        /// </summary>
        public override void On_ClickBtn_BTN_qianghua(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_qianghua(btnGo);

            (this.m_ctrl as UGUI_demonSpirit_resourchCtrl).RequestResourch(curSelecteItem.guid);
        }

        #endregion
    }

}
