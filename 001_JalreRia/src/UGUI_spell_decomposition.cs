/*
 * Lists the spells in the bag that are not equipped in any fight-soul scheme, and lets the player
 * tick them one by one or by quality toggles. It shows the details of the last clicked or first
 * listed spell and previews the combined items returned by decomposing every ticked spell. The
 * tick state lives on the icon views in spellList: SelectedItemByType, OnClickItemIcon,
 * RefreshReturnInfo and the decompose button all read it there. refreshView must run first,
 * because it rebuilds spellList and then applies the quality flags in qualitySelectedDic. The
 * decompose button sends the ticked guids to the controller, asking for confirmation first when
 * any of them is above quality 3.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UEGUI;
using GameData;
using GameModel;
namespace JalreRia
{
    public class UGUI_spell_decomposition : UE_spell_decomposition
    {
        #region 逻辑数据
        BagData bagModelData
        {
            get { return GameModel.ModelLayer.Instance.bagModelData; }
        }
        PlayerModel player
        {
            get { return GameModel.ModelLayer.Instance.playerModel; }
        }
        #endregion
        /// <summary>
        /// Guid of the spell whose details are on screen; set by refreshSpellDetail.
        /// </summary>
        private ulong curSpellGuid;

        /// <summary>
        /// Icon views in the same order as the filtered bag keys; each one carries its item data
        /// and its tick state.
        /// </summary>
        private List<UEItemIcon> spellList = new List<UEItemIcon>();
        /// <summary>
        /// Return-item icons for the preview. Inside RefreshReturnInfo's loop the same name also
        /// refers to a local string array, but the later Clear and Add calls use this field.
        /// </summary>
        private List<UEItemIcon> compositionList = new List<UEItemIcon>();
        UGUI_Attr_AddItem mainAttrViewItem;
        private List<UGUI_Attr_starItem> starAttrList = new List<UGUI_Attr_starItem>();

        public override bool Create()
        {
            return OnCreate();
        }
        /// <summary>
        /// While this is false, every Show resets the quality flags to qualities 1 to 3 on and 4
        /// and 5 off.
        /// </summary>
        bool bSet = false;
        /// <summary>
        /// Maps quality 1 to 5 to its toggle's on state. setSelectedQuality and SelectedItemByType
        /// use the indexer, so all five keys must exist.
        /// </summary>
        private Dictionary<int, bool> qualitySelectedDic = new Dictionary<int, bool>();
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (!bSet)
            {
                qualitySelectedDic.Clear();
                qualitySelectedDic.Add(1, true);
                qualitySelectedDic.Add(2, true);
                qualitySelectedDic.Add(3, true);
                qualitySelectedDic.Add(4, false);
                qualitySelectedDic.Add(5, false);
            }
            refreshView();
        }

        public void refreshView()
        {
            var fightSchemeList = player.m_MasterModel.GetPlayerFightSoulData();
            var itemDic = bagModelData.GetSpellDic();//法术数据
            var spellKeys = itemDic.Keys.ToList();//法术GUID
            var spellEquipList = new List<ulong>();//已装备的法术GUID
            // Gathers guids from every hole of every scheme, skipping null schemes, null hole
            // lists and zero guids, and adds each guid only once.
            foreach (var scheme in fightSchemeList)
            {
                if (scheme != null && scheme.scheme_holes_info != null)
                {
                    foreach (var scheme_hole in scheme.scheme_holes_info)
                    {
                        if (scheme_hole.guid != 0)
                        {
                            if (!spellEquipList.Contains(scheme_hole.guid))
                            {
                                spellEquipList.Add(scheme_hole.guid);
                            }
                        }
                    }
                }
            }
            //移除已经装备的法术
            for (var i = spellKeys.Count - 1; i > -1; i--)
            {
                if (spellEquipList.Contains(spellKeys[i]))
                {
                    spellKeys.RemoveAt(i);
                }
            }
            refreshSpellBag(itemDic, spellKeys, fightSchemeList);//刷新我的法术背包
            // Details default to the first remaining spell. With none left, the detail panel keeps
            // its old contents, but refreshSpellBag has already hidden it.
            if (spellKeys.Count > 0)
            {
                var firstSpelGuid = spellKeys[0];
                refreshSpellDetail(firstSpelGuid);
            }
            setSelectedQuality();
            // Only qualities whose flag is on are applied here; qualities that are off are not
            // touched on this pass.
            foreach (var valuePair in qualitySelectedDic)
            {
                if (valuePair.Value)
                {
                    SelectedItemByType(valuePair.Key);
                } 
            }
            // Runs last so the preview reflects the ticks just applied.
            RefreshReturnInfo();
        }

        void setSelectedQuality()
        {
            tog_choose01.isOn = qualitySelectedDic[1];
            tog_choose02.isOn = qualitySelectedDic[2];
            tog_choose03.isOn = qualitySelectedDic[3];
            tog_choose04.isOn = qualitySelectedDic[4];
            tog_choose05.isOn = qualitySelectedDic[5];
        }

        /// <summary>
        /// 刷新我的法术背包
        /// </summary>
        void refreshSpellBag(Dictionary<ulong, protocol.Item> itemDic, List<ulong> keys, List<protocol.FightSoulScheme> dataList)
        {
            // Rebuilt from scratch on every refresh, so earlier icon references are dropped.
            spellList.Clear();
            if (keys.Count > 0)
            {
                cont_zanwufashu.gameObject.SetActive(false);
                cont_xinxi.gameObject.SetActive(true);
                btn_BTN_xiangqian.Visible(true);
            }
            else
            {
                cont_zanwufashu.gameObject.SetActive(true);
                cont_xinxi.gameObject.SetActive(false);
                btn_BTN_xiangqian.Visible(false);
            }
            scv_daojuScrollView.itemCount = 0;
            var content = scv_daojuScrollView.scrollRect.content; ;
            foreach (var guid in keys)
            {
                var item = UEItemIcon.GetItemIconInPool(content, new Vector3(0.8f, 0.8f, 0.8f));
                var itemData = itemDic[guid];
                // The view needs an ItemData rather than the protocol item, so one is built from
                // the id, guid and count.
                ItemData uiItemData = new ItemData();
                uiItemData.m_nItemID = itemData.item_id;
                uiItemData.guid = (long)itemData.guid;
                uiItemData.UpdateItemData();
                uiItemData.count = itemData.count;
                spellList.Add(item);
                // Each icon routes clicks to OnClickItemIcon with its own ItemData.
                item.OnClickAction = OnClickItemIcon;
                item.SetStarLevelShow(true, itemData.fight_soul.star);
                item.SetLVShow(true, itemData.fight_soul.level);
                item.Show(uiItemData, false);
            }
            // More than 21 spells, which is three rows of seven, makes the content taller. For
            // example, 23 spells with cell height 150 and spacing 10 give ceil(23/7) = 4 rows, or
            // 640.
            if (keys.Count > 21)
            {
                var contSize = scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                var sg = scv_daojuScrollView.GetComponent<ScrollRect>().content.GetComponent<GridLayoutGroup>();
                contSize.y = (sg.cellSize.y + sg.spacing.y) * Mathf.CeilToInt(keys.Count / 7f);
                scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(contSize);
            }
            else
            {
                var contSize = scv_daojuScrollView.GetComponent<RectTransform>().GetUISize();
                scv_daojuScrollView.GetComponent<ScrollRect>().content.SetUISize(contSize);
            }
        }

        /// <summary>
        /// Sets the tick on every icon of this quality to the quality's flag. It then counts ticked
        /// icons of all qualities for the "ticked/total" label, so ticks set on other qualities are
        /// included.
        /// </summary>
        private void SelectedItemByType(int quality)
        {
            var selected = qualitySelectedDic[quality];
            var itemDic = bagModelData.GetSpellDic();//法术数据
            var selectCount = 0;
            foreach (var item in spellList)
            {
                var itemData = itemDic[(ulong)item.data.guid];
                var logicData = tablemgr.Instance.g_oTblItem.Get(itemData.item_id);
                // Quality is read from the icon's ItemData, not from the table row fetched just
                // above.
                if (item.data.m_nQuality == quality)
                    item.SetItemSelected(selected);
                if(item.GetSelectedByGou())
                {
                    selectCount++;
                }
            }
            txt_shuzhi_h34_t2.text = string.Format("{0}/{1}", selectCount, spellList.Count);
        }

        /// <summary>
        /// 单击法术Item
        /// </summary>
        public void OnClickItemIcon(ItemData data)
        {
            var selectCount = 0;
            foreach(var item in spellList)
            {
                if (item.data.guid == data.guid)
                {
                    item.SetSelectedWithFrame(true);
                    var bSelecte = item.GetSelectedByGou();
                    //触发被选中的勾选
                    item.SetItemSelected(!bSelecte);
                    // Details and the return preview refresh only for the clicked icon, inside the
                    // loop.
                    refreshSpellDetail((ulong)data.guid);
                    RefreshReturnInfo();

                }
                else
                {
                    item.SetSelectedWithFrame(false);
                }
                if(item.GetSelectedByGou())
                {
                    selectCount++;
                }
            }
            txt_shuzhi_h34_t2.text = string.Format("{0}/{1}", selectCount, spellList.Count);
        }

        /// <summary>
        /// Throws if the guid is not in the spell bag; callers pass keys taken from that bag.
        /// </summary>
        private void refreshSpellDetail(ulong spellGuid)
        {
            curSpellGuid = spellGuid;
            var itemDic = bagModelData.GetSpellDic();//法术数据
            var itemData = itemDic[spellGuid];
            var curSpellTableItemData = tablemgr.Instance.g_oTblItem.Get(itemData.item_id);

            // The banner sprite name is built from the quality; for example, quality 5 gives
            // "fashu_namedi05".
            SetSprite(img_fashu_namedi04, UGUIAtlasName.ugui_spell_atlas, "fashu_namedi0" + curSpellTableItemData.m_nQuality);
            var picAtlasName = UEItemIcon.GetAtlasNameByType(curSpellTableItemData.m_nType);
            SetSprite(img_icon, picAtlasName, curSpellTableItemData.m_strIcon);
            txt_xingji_h38_t1.text = itemData.fight_soul.star.ToString();
            //如果是传奇就传奇跟神话 ps：如果是大于4就是传说和神话
            if (curSpellTableItemData.m_nQuality < 4)
            {
                cont_pingfen.gameObject.SetActive(false);
            }
            else
            {
                cont_pingfen.gameObject.SetActive(true);
                // Same mapping as in the assembly dialog: score_star 0 or 1 gives level 0, and n
                // gives n-1 otherwise.
                var level = (itemData.fight_soul.score_star > 0) ? itemData.fight_soul.score_star - 1 : 0;
                SetSprite(img_fashu_sign_pingfen01_size80, UGUIAtlasName.ugui_spell_atlas, "fashu_sign_pingfen0" + level);
                txt_pingfen_h30_t1.text = GetStarLevelName(level);
            }
            var promptStr = string.Format(GameData.PromptData.GetPrompt("LV"), itemData.fight_soul.level);
            txt_dengji_h34_t2.text = promptStr;
            var strName = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue(curSpellTableItemData.m_strName, ref strName);
            txt_name_h40_t1.text = strName;
            var fightSoulLevel = tablemgr.Instance.g_oTblFightSoulLevel.Get(itemData.item_id);
            string curLevelAttr = "";
            string nextLevelAttr = "";
            foreach (var levelCfg in fightSoulLevel)
            {
                if (levelCfg.m_nLevel == itemData.fight_soul.level)
                    curLevelAttr = levelCfg.m_strAttr;
                if (levelCfg.m_nLevel == itemData.fight_soul.level + 1)
                    nextLevelAttr = levelCfg.m_strAttr;
            }
            int attrType = 0;
            int attrValue = 0;
            if (!string.IsNullOrEmpty(curLevelAttr))
            {
                // Only the first '|' segment's type and value feed the main attribute; with no row
                // for the current level, both stay 0.
                string[] curAtt = curLevelAttr.Split('|')[0].Split(';');
                attrType = int.Parse(curAtt[0]);
                attrValue = int.Parse(curAtt[1]);
            }
            if (!string.IsNullOrEmpty(nextLevelAttr))
            {
                string[] curAtt = nextLevelAttr.Split('|')[0].Split(';');
                var next_attrValue = int.Parse(curAtt[1]);
            }
            //刷新星级效果
            var soulStarData = tablemgr.Instance.g_oTblFightSoulStar.Get(itemData.item_id);
            // Keyed by star; Add throws if two rows with non-empty attributes share the same star.
            Dictionary<int, string> starAttToDic = new Dictionary<int, string>();
            foreach (var item in soulStarData)
            {
                if (item.m_nStar <= itemData.fight_soul.star)
                {
                    if (!string.IsNullOrEmpty(item.m_strAttr))
                        starAttToDic.Add(item.m_nStar, item.m_strAttr);
                }
            }
            cont_shuxingScrollView.itemCount = starAttToDic.Count;
            // With no star effect yet, the tip text is shown instead of rows.
            if (cont_shuxingScrollView.itemCount == 0)
            {
                txt_tishi_h34_t1.Visible(true);
            }
            else
            {
                txt_tishi_h34_t1.Visible(false);
                var tranContent = cont_shuxingScrollView.scrollRect.content;
                int index = 0;
                foreach (var item in starAttToDic)
                {
                    // The row count was just set on the scroll view, and each entry takes the
                    // child at its own position.
                    var tran = tranContent.GetChild(index);
                    UGUI_Attr_starItem starItem;
                    if (starAttrList.Count > index)
                    {
                        starItem = starAttrList[index];
                    }
                    else
                    {
                        starItem = new UGUI_Attr_starItem();
                        starAttrList.Add(starItem);
                    }
                    starItem.Create(tran.gameObject);
                    var starValue = item.Key;
                    string[] starAttr = item.Value.Split('|')[0].Split(';');
                    var starAttrType = int.Parse(starAttr[0]);
                    var starAttrValue = int.Parse(starAttr[1]);
                    starItem.InitView(starAttrType, starAttrValue, starValue, this, true);
                    index++;
                }
            }
            if (mainAttrViewItem == null)
            {
                mainAttrViewItem = new UGUI_Attr_AddItem();
            }
            // The view is created once and then bound again on every call to this method.
            mainAttrViewItem.Create(cont_Attr_AddItem_base.gameObject);
            mainAttrViewItem.InitView(attrType, attrValue, 0, this, 229, 50);
        }

        /// <summary>
        /// Adds up the return items of every ticked spell. For each one, it finds the level row for
        /// the spell's current level and parses m_strReturnItem as "id;count" segments joined by
        /// '|'. For example, ticked spells returning "101;5|102;2" and "101;3" give item 101 with 8
        /// and item 102 with 2.
        /// </summary>
        void RefreshReturnInfo()
        {
            var itemDic = bagModelData.GetSpellDic();//法术数据
            Dictionary<int, int> compositionDic = new Dictionary<int, int>();
            foreach (var item in spellList)
            {
                if (item.GetSelectedByGou())
                {
                    var scheme = itemDic[(ulong)item.data.guid];
                    var fightSoulLevel = tablemgr.Instance.g_oTblFightSoulLevel.Get(scheme.item_id);
                    foreach (var levelCfg in fightSoulLevel)
                    {
                        if (levelCfg.m_nLevel == scheme.fight_soul.level)
                        {
                            int itemId = 0;
                            int itemNum = 0;

                            // A spell whose level row has no return string adds nothing and stops
                            // scanning rows.
                            if (string.IsNullOrEmpty(levelCfg.m_strReturnItem))
                                break;
                            var compositionList = levelCfg.m_strReturnItem.Split('|');
                            foreach (var composition in compositionList)
                            {
                                if (!string.IsNullOrEmpty(composition))
                                {
                                    // Empty segments, such as one left by a trailing '|', are
                                    // skipped, and spaces around a segment are trimmed before
                                    // parsing.
                                    string[] compositionInfo = composition.Trim().Split(';');
                                    itemId = int.Parse(compositionInfo[0]);
                                    itemNum = int.Parse(compositionInfo[1]);
                                    if (compositionDic.ContainsKey(itemId))
                                    {
                                        compositionDic[itemId] += itemNum;
                                    }
                                    else
                                    {
                                        compositionDic.Add(itemId, itemNum);
                                    }
                                }
                            }
                            // Only the first row matching the level is used.
                            break;
                        }
                    }
                }
            }
            if (compositionDic.Count > 0)
            {
                cont_ScrollView.gameObject.SetActive(true);
                compositionList.Clear();
                // The item count is reset before fresh pooled icons are placed into the content.
                cont_ScrollView.itemCount = 0;
                var content = cont_ScrollView.scrollRect.content;
                foreach (var valuetmp in compositionDic)
                {
                    var item = UEItemIcon.GetItemIconInPool(content, new Vector3(0.5f, 0.5f, 0.5f));
                    item.SetItemSize(new Vector2(156, 156));
                    ItemData uiItemData = new ItemData();
                    uiItemData.m_nItemID = valuetmp.Key;
                    // Preview items are not bag entries, so their guid is 0 and their count is the
                    // summed total.
                    uiItemData.guid = 0;
                    uiItemData.UpdateItemData();
                    uiItemData.count = valuetmp.Value;
                    compositionList.Add(item);
                    item.Show(uiItemData, true);
                }
            }
            else
            {
                // Hidden when nothing is ticked or when the ticked spells return nothing.
                cont_ScrollView.gameObject.SetActive(false);
            }     
        }

        /// <summary>
        /// Maps level 0 to 4 onto localized names _1 to _5; level 5 and above gives an empty
        /// string.
        /// </summary>
        private string GetStarLevelName(int level)
        {
            string str = "";
            List<string> starNameList = new List<string>();
            for (int i = 1; i <= 5; i++)
            {
                string languageName = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(string.Format("key_spell_study_quality_{0}", i), ref languageName);
                starNameList.Add(languageName);
            }
            if (level < starNameList.Count)
            {
                str = starNameList[level];
            }
            return str;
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

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // Goes back by broadcasting the controller's name.
            Global.Messenger.Broadcast<string>(DgMsgID.DGMSGID_BACKUI, "UGUI_spell_decompositionCtrl");
        }

        public override void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_huoqu(btnGo);
            protocol.Item itemData = new protocol.Item();
            itemData.item_id = 990000;
            // Opens the bag dialog in get mode for a fixed item id, passing the item data, the
            // operation and -1 as an object array.
            Global.Messenger.Broadcast<string, object>(DgMsgID.DGMSGID_OPENUI, "UGUI_Bag_dialogCtrl", new object[] { itemData, itemOperationType.itemOperation_Get, -1 });
        }

        public override void On_ClickBtn_BTN_xiangqian(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_xiangqian(btnGo);
            
            // Collects the guids of all ticked icons, in list order. If nothing is ticked, an
            // empty list is still sent.
            List<ulong> guids = new List<ulong>();
            bool containRare = false;
            foreach(var item in spellList)
            {
                if(item.GetSelectedByGou())
                {
                    // Any ticked spell of quality 4 or 5 turns on the confirmation step; the table
                    // lookup stops after the first one is found.
                    if(!containRare && tablemgr.Instance.g_oTblItem.Get(item.data.m_nItemID).m_nQuality > 3)
                    {
                        containRare = true;
                    }
                    guids.Add((ulong)item.data.guid);
                }
            }
            if(containRare)
            {
                string endStr = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_split_confirm_1", ref endStr);
                DgMsg_OpenUIWithData(DgMsgID.DGMSGID_OPENUI, "UE_Common_tipsDialogCtrl",
                    GameModel.TipsDialogType.TWO_BUTTON, new GameModel.TipsDialogUIData(endStr, () =>
                    {
                        (m_ctrl as UGUI_spell_decompositionCtrl).ReqDecomposeFightSoul(guids);
                    }, null, GameData.PromptData.GetPrompt("TipText"), false));
                // Returns here so the request is sent only from the dialog's confirm callback,
                // with the same guid list.
                return;
            }
            (m_ctrl as UGUI_spell_decompositionCtrl).ReqDecomposeFightSoul(guids);
        }

        /// <summary>
        /// Each toggle stores its flag, applies it only to icons of its own quality, and then
        /// recomputes the return preview.
        /// </summary>
        public override void On_tog_choose01(bool value)
        {
            base.On_tog_choose01(value);
            qualitySelectedDic[1] = value;
            SelectedItemByType(1);
            RefreshReturnInfo();
        }

        public override void On_tog_choose02(bool value)
        {
            base.On_tog_choose02(value);
            qualitySelectedDic[2] = value;
            SelectedItemByType(2);
            RefreshReturnInfo();
        }

        public override void On_tog_choose03(bool value)
        {
            base.On_tog_choose03(value);
            qualitySelectedDic[3] = value;
            SelectedItemByType(3);
            RefreshReturnInfo();
        }

        public override void On_tog_choose04(bool value)
        {
            base.On_tog_choose04(value);
            qualitySelectedDic[4] = value;
            SelectedItemByType(4);
            RefreshReturnInfo();
        }

        /// <summary>
        /// Same steps as the other toggles, for quality 5.
        /// </summary>
        public override void On_tog_choose05(bool value)
        {
            base.On_tog_choose05(value);
            qualitySelectedDic[5] = value;
            SelectedItemByType(5);
            RefreshReturnInfo();
        }

    }
}
