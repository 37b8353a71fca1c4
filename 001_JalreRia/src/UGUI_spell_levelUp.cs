/*
 * Drives the spell upgrade panel: a strip of icons for the spells equipped in the scheme being
 * operated on, a detail area for the selected spell, a scheme dropdown, and level-up, star-up and
 * maxed buttons. Show clears the selection and calls refreshView, which fills the dropdown and
 * then calls refreshSpellBag. refreshSpellBag builds the icons and reselects a spell through
 * OnClickItemIcon, which in turn calls refreshSpellDetail. curSpellGuid is the shared selection:
 * refreshSpellBag picks the first equipped spell when it is 0, and the button handlers pass it to
 * the controller's level-up and star-up requests. refreshSpellLevelUp and refreshSpellStarUp
 * rebuild the whole view and then replay effects.
 */
using GameData;
using GameModel;
using Global;
using net;
using protocol;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using Tableload;
namespace JalreRia
{
    public class UGUI_spell_levelUp : UE_spell_levelUp
    {
        private BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData; }
        }
        private PlayerModel player
        {
            get
            {
                return ModelLayer.Instance.playerModel;
            }
        }

        private GameModel.SpellPosition curSpellPosition;
        /// <summary>
        /// Holds the icons created by the latest refreshSpellBag, in hole order. OnClickItemIcon
        /// walks this list to move the selection frame.
        /// </summary>
        private List<UEItemIcon> spellList = new List<UEItemIcon>();
        /// <summary>
        /// Star attribute rows are reused by position across refreshes. The list only grows, and
        /// refreshSpellStarUp indexes it to play one row's effect.
        /// </summary>
        private List<UGUI_Attr_starItem> starAttrList = new List<UGUI_Attr_starItem>();
        /// <summary>
        /// Created once, then re-bound to the same container and re-initialised on every detail
        /// refresh.
        /// </summary>
        private UGUI_Attr_AddItem mainAttrViewItem;
        /// <summary>
        /// Bag guid of the selected spell; 0 means nothing is selected yet.
        /// </summary>
        private ulong curSpellGuid;

        /// <summary>
        /// These three caches keep one red-point condition per spell guid, so repeated refreshes
        /// reuse the same condition object for a spell instead of constructing a new one each time.
        /// </summary>
        private Dictionary<ulong, SpellStarLevelUpCondition> itemconditionDic = new Dictionary<ulong, SpellStarLevelUpCondition>();
        private Dictionary<ulong, SpellItemLevelUpCondition> conditionDic = new Dictionary<ulong, SpellItemLevelUpCondition>();
        private Dictionary<ulong, SpellItemStarUpCondition> starConditionDic = new Dictionary<ulong, SpellItemStarUpCondition>();
        private RedPointNode btnLevelUpNode;
        private RedPointNode btnStarUpNode;
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Reset here so refreshSpellBag selects the first equipped spell rather than one
            // chosen before the panel was last shown.
            curSpellGuid = 0;
            refreshView();
        }
        private void refreshSpellDetail(ulong spellGuid)
        {
            try
            {
                // Set first so the buttons act on this spell even if a later step throws into the
                // catch below.
                curSpellGuid = spellGuid;
                if (con_qianghua_hongdian != null)
                {
                    SpellItemLevelUpCondition btnLevelUpCondition = null;
                    if (conditionDic.ContainsKey(spellGuid))
                    {
                        btnLevelUpCondition = conditionDic[spellGuid];
                    }
                    else
                    {
                        btnLevelUpCondition = new SpellItemLevelUpCondition(spellGuid, 34);
                        conditionDic.Add(spellGuid, btnLevelUpCondition);
                    }
                    if (btnLevelUpCondition != null)
                    {
                        // Both button nodes register under the path Spell.LevelUp.<guid> and are
                        // told apart by the names Btn_Levelup and Btn_Starup. Refresh then applies
                        // the condition's state to the red dot.
                        btnLevelUpNode = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", "Spell", "LevelUp", spellGuid), "Btn_Levelup",
                            con_qianghua_hongdian.gameObject, btnLevelUpCondition);
                        btnLevelUpNode.Refresh();
                    }
                }
                if (con_shengxing_hongdian != null)
                {
                    // The star-up dot starts hidden, and the node's Refresh below decides whether
                    // to show it.
                    con_shengxing_hongdian.Visible(false);
                    SpellItemStarUpCondition btnStarUpCondition = null;
                    if (starConditionDic.ContainsKey(spellGuid))
                    {
                        btnStarUpCondition = starConditionDic[spellGuid];
                    }
                    else
                    {
                        btnStarUpCondition = new SpellItemStarUpCondition(spellGuid, 34);
                        starConditionDic.Add(spellGuid, btnStarUpCondition);
                    }
                    if (btnStarUpCondition != null)
                    {
                        btnStarUpNode = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", "Spell", "LevelUp", spellGuid), "Btn_Starup",
                            con_shengxing_hongdian.gameObject, btnStarUpCondition);
                        btnStarUpNode.Refresh();
                    }
                }
                // The indexer expects the guid to be in the bag's spell dictionary. A missing guid
                // lands in the catch, leaving the rest of the detail area as it was.
                Item itemData = bagModelData.GetSpellDic()[spellGuid];
                StrucCTblItem spellCfg = tablemgr.Instance.g_oTblItem.Get(itemData.item_id);
                // Background sprites are chosen by item quality; for example, quality 3 gives
                // fashu_di03.
                SetSprite(img_fashu_di01, "ugui_spell_atlas", string.Format("fashu_di0{0}", spellCfg.m_nQuality));
                SetSprite(img_fashu_di02, "ugui_spell_atlas", string.Format("fashu_di0{0}", spellCfg.m_nQuality));
                string img_fashu_di02Atlas = UEItemIcon.GetAtlasNameByType(spellCfg.m_nType);
                SetSprite(img_icon_fashu02_big, img_fashu_di02Atlas, spellCfg.m_strIcon);
                txt_xingji_h46_t1.text = "" + itemData.fight_soul.star;
                // The score block is shown only for quality 4 and above.
                if (spellCfg.m_nQuality < 4)
                {
                    cont_pingfen.gameObject.SetActive(false);
                }
                else
                {
                    cont_pingfen.gameObject.SetActive(true);
                    // score_star becomes a 0-based index, with 0 and below both mapping to 0. For
                    // example, score_star 3 gives index 2, which selects sprite
                    // fashu_sign_pingfen02 and the third quality name.
                    int scoreIndex = itemData.fight_soul.score_star > 0 ? itemData.fight_soul.score_star - 1 : 0;
                    SetSprite(img_fashu_sign_pingfen01, "ugui_spell_atlas", string.Format("fashu_sign_pingfen0{0}", scoreIndex));
                    txt_pingfen_h34_t1.text = GetStarLevelName(scoreIndex);
                }
                txt_dengji_h34_t2.text = string.Format(PromptData.GetPrompt("LV", (uint)0), itemData.fight_soul.level);

                string spellName = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(spellCfg.m_strName, out spellName);
                txt_fashu_name_s50_t2.text = spellName;
                List<StrucCTblFightSoulLevel> FightSoulLevelList = tablemgr.Instance.g_oTblFightSoulLevel.Get(itemData.item_id);
                string curAttr = "";
                string nextAttr = "";
                string consume = "";
                string starConsume = "";
                // The row for the current level supplies the shown attribute, and the row for
                // level + 1 supplies the next value and the level-up cost. At the top level there
                // is no next row, so nextAttr and consume stay empty.
                foreach (var levelData in FightSoulLevelList)
                {
                    if (levelData.m_nLevel == itemData.fight_soul.level)
                    {
                        curAttr = levelData.m_strAttr;
                    }
                    if (levelData.m_nLevel == itemData.fight_soul.level + 1)
                    {
                        nextAttr = levelData.m_strAttr;
                        consume = levelData.m_strConsume;
                    }
                }
                int curAttrType = 0, curAttrValue = 0;
                if (!string.IsNullOrEmpty(curAttr))
                {
                    // Attribute strings are read as 'type;value' entries joined by '|', and only
                    // the first entry is used. For example, '3;120|5;40' gives type 3 and value
                    // 120.
                    string[] valStr = curAttr.Split('|')[0].Split(';');
                    curAttrType = int.Parse(valStr[0]);
                    curAttrValue = int.Parse(valStr[1]);
                }
                int nextAttrValue = 0;
                if (!string.IsNullOrEmpty(nextAttr))
                {
                    // Only the value of the next level's first entry is read, because the type
                    // comes from the current level; with no next row the value stays 0.
                    nextAttrValue = int.Parse(nextAttr.Split('|')[0].Split(';')[1]);
                }
                if(mainAttrViewItem==null)
                {
                    mainAttrViewItem = new UGUI_Attr_AddItem();   
                }
                mainAttrViewItem.Create(cont_Attr_AddItem_base.gameObject);
                mainAttrViewItem.InitView(curAttrType, curAttrValue, nextAttrValue,this,229,50);

                List<StrucCTblFightSoulStar> FightSoulStarList = tablemgr.Instance.g_oTblFightSoulStar.Get(itemData.item_id);
                Dictionary<int, string> starDataList = new Dictionary<int, string>();
                Dictionary<int, bool> starRedPointList = new Dictionary<int, bool>();
                // One pass collects the next star's cost, marks each star as reached (star <=
                // current) or not, and keeps the attribute text of the stars that have one.
                foreach (var starData in FightSoulStarList)
                {
                    if (starData.m_nStar==itemData.fight_soul.star+1)
                    {
                        starConsume = starData.m_strConsume;

                    }
                    if (starData.m_nStar <= itemData.fight_soul.star)
                    {
                        starRedPointList.Add(starData.m_nStar, true);
                    }
                    else
                    {
                        starRedPointList.Add(starData.m_nStar, false);
                    }
                    if (!string.IsNullOrEmpty(starData.m_strAttr))
                    {
                        starDataList.Add(starData.m_nStar, starData.m_strAttr);
                    }
                }
                // The scroll view is sized to the stars that have attributes, and its content
                // children are then bound by position, so child i shows the i-th entry of
                // starDataList.
                cont_shuxingScrollView.itemCount = starDataList.Count;
                Transform trans = cont_shuxingScrollView.scrollRect.content;
                int index = 0;
                foreach (var starData in starDataList)
                {
                    Transform item = trans.GetChild(index);
                    UGUI_Attr_starItem itemDataObject;
                    // Row objects are reused by position and created only when the list is shorter
                    // than the current index.
                    if (starAttrList.Count > index)
                    {
                        itemDataObject = starAttrList[index];
                    }
                    else
                    {
                        itemDataObject = new UGUI_Attr_starItem();
                        starAttrList.Add(itemDataObject);
                    }
                    itemDataObject.Create(item.gameObject);
                    int curStar = starData.Key;

                    string[] valStr = starData.Value.Split('|')[0].Split(';');
                    curAttrType = int.Parse(valStr[0]);
                    curAttrValue = int.Parse(valStr[1]);
                    // The last argument tells the row whether this star has already been reached.
                    itemDataObject.InitView(curAttrType, curAttrValue, curStar, this, starRedPointList[curStar]);
                    index++;
                }
                SetSprite(img_fashu_namedi04_1, "ugui_spell_atlas", string.Format("fashu_namedi0{0}", spellCfg.m_nQuality));
                txt_title_h40_t1.text = spellName;
                txt_xingji_h48_t2.text = string.Format(PromptData.GetPrompt("LV", (uint)0), itemData.fight_soul.level);
                txt_xingji_h38_t1.text = "" + itemData.fight_soul.star;
                int curMaxLevel = 0;
                int totalMaxStar = 0;
                int nextStarMaxLevel = 0;
                bool bRedPoint = false;

                string starConsumeStr = "";

                // The level cap is m_nMaxLevel of the row for the current star, and totalMaxStar
                // is the highest star found in the table.
                foreach (var star in FightSoulStarList)
                {
                    if (star.m_nStar == itemData.fight_soul.star)
                    {
                        curMaxLevel = star.m_nMaxLevel;
                        break;
                    }
                }
                foreach (var star in FightSoulStarList)
                {
                    if (totalMaxStar < star.m_nStar)
                    {
                        totalMaxStar = star.m_nStar;
                    }
                }
                // Progress is the level divided by the current star's cap; for example, level 15
                // with cap 30 gives 0.5.
                slider_jingyan_Slider01_size80.value = ((float)itemData.fight_soul.level / (float)curMaxLevel);
                // Three button states follow. Below the cap, level-up shows. At the cap with stars
                // left, star-up shows. At the cap on the top star, the grayed maxed button shows.
                if (itemData.fight_soul.level == curMaxLevel)
                {
                    btn_BTN_qianghua.gameObject.SetActive(false);
                    if (itemData.fight_soul.star < totalMaxStar)
                    {
                        starConsumeStr = starConsume;
                        btn_BTN_shengxing.gameObject.SetActive(true);
                        bool bCanStarUp = true;
                        // Cost entries are 'itemId;count' joined by '|', and empty entries are
                        // skipped. The first item held in too small a number marks the action
                        // unaffordable; for example, '101;500|102;3' with 400 of item 101 grays
                        // the button.
                        if (!string.IsNullOrEmpty(starConsumeStr))
                        {
                            foreach (string consumeStr in starConsumeStr.Split('|'))
                            {
                                if (!string.IsNullOrEmpty(consumeStr))
                                {
                                    string[] singleConsume = consumeStr.Split(';');
                                    int id = int.Parse(singleConsume[0]);
                                    long value = long.Parse(singleConsume[1]);
                                    if (ModelLayer.Instance.bagModelData.getItemCount(id) < value)
                                    {
                                        bCanStarUp = false;
                                        break;
                                    }
                                }
                            }
                        }
                        if (bCanStarUp)
                        {
                            this.btn_BTN_shengxing.SetGray(false);
                        }
                        else
                        {
                            this.btn_BTN_shengxing.SetGray(true);
                        }
                        btn_BTN_shengman.gameObject.SetActive(false);
                    }
                    else
                    {
                        // An empty cost string hides the cost area further down.
                        starConsumeStr = "";
                        btn_BTN_shengxing.gameObject.SetActive(false);
                        btn_BTN_shengman.gameObject.SetActive(true);
                        this.btn_BTN_shengman.SetGray(true);
                    }
                }
                else
                {
                    // Below the cap, the level-up cost from the level + 1 row is checked the same
                    // way as the star cost.
                    starConsumeStr = consume;
                    btn_BTN_qianghua.gameObject.SetActive(true);
                    bool bCanLevelUp = true;
                    if (!string.IsNullOrEmpty(consume))
                    {
                        foreach (string consumeStr in consume.Split('|'))
                        {
                            if (!string.IsNullOrEmpty(consumeStr))
                            {
                                string[] singleConsume = consumeStr.Split(';');
                                int id = int.Parse(singleConsume[0]);
                                long value = long.Parse(singleConsume[1]);
                                if (ModelLayer.Instance.bagModelData.getItemCount(id) < value)
                                {
                                    bCanLevelUp = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (bCanLevelUp)
                    {
                        this.btn_BTN_qianghua.SetGray(false);
                    }
                    else
                    {
                        this.btn_BTN_qianghua.SetGray(true);
                    }
                    btn_BTN_shengxing.gameObject.SetActive(false);
                    btn_BTN_shengman.gameObject.SetActive(false);
                }

                // The cost area shows up to two entries. A single entry uses the _1 text and icon,
                // two entries fill both slots, and three or more hide both slots while the
                // container stays visible.
                if (!string.IsNullOrEmpty(starConsumeStr))
                {
                    cont_xiaohao.gameObject.SetActive(true);

                    string[] splitConsumes = starConsumeStr.Split('|');
                    int currencyItemId = 7;
                    int currencyValue = 0;
                    if (splitConsumes.Length == 1)
                    {
                        string[] parameter = splitConsumes[0].Split(';');
                        currencyItemId = int.Parse(parameter[0]);
                        currencyValue = int.Parse(parameter[1]);
                        long haveCount = ModelLayer.Instance.bagModelData.getItemCount(currencyItemId);
                        // Currency items show only the needed amount, as 'x500'; other items show
                        // held/needed, as '12/5'. Either form turns red when the held amount is
                        // below the need; for example, 3 held of 5 gives a red 3 followed by /5.
                        if (ModelLayer.Instance.bagModelData.bCurrencyType(currencyItemId))
                        {
                            if (haveCount >= currencyValue)
                            {
                                txt_shuzhi_h30_t2_1.text = string.Format("x{0}", currencyValue);
                            }
                            else
                            {
                                txt_shuzhi_h30_t2_1.text = string.Format("<color=#FF0000>x{0}</color>", currencyValue);
                            }
                        }
                        else if (haveCount >= currencyValue)
                        {
                            txt_shuzhi_h30_t2_1.text = string.Format("{0}/{1}", haveCount, currencyValue);
                        }
                        else
                        {
                            txt_shuzhi_h30_t2_1.text = string.Format("<color=#FF0000>{0}</color>/{1}", haveCount, currencyValue);
                        }
                        StrucCTblItem spell = tablemgr.Instance.g_oTblItem.Get(currencyItemId);
                        string atlas = UEItemIcon.GetAtlasNameByType(spell.m_nType);
                        SetSprite(img_icon_1, atlas, spell.m_strIcon);
                        txt_shuzhi_h30_t2_1.gameObject.SetActive(true);
                        img_icon_1.gameObject.SetActive(true);
                        txt_shuzhi_h30_t2.gameObject.SetActive(false);
                        img_icon.gameObject.SetActive(false);
                    }
                    else if (splitConsumes.Length == 2)
                    {
                        // The first entry fills the _1 slot and the second fills the other slot,
                        // each formatted by the same currency rule as the single-entry case.
                        string[] parameter = splitConsumes[0].Split(';');
                        currencyItemId = int.Parse(parameter[0]);
                        currencyValue = int.Parse(parameter[1]);

                        long haveCount = ModelLayer.Instance.bagModelData.getItemCount(currencyItemId);
                        if (ModelLayer.Instance.bagModelData.bCurrencyType(currencyItemId))
                        {
                            if (haveCount >= currencyValue)
                            {
                                txt_shuzhi_h30_t2_1.text = string.Format("x{0}", currencyValue);
                            }
                            else
                            {
                                txt_shuzhi_h30_t2_1.text = string.Format("<color=#FF0000>x{0}</color>", currencyValue);
                            }
                        }
                        else if (haveCount >= currencyValue)
                        {
                            txt_shuzhi_h30_t2_1.text = string.Format("{0}/{1}", haveCount, currencyValue);
                        }
                        else
                        {
                            txt_shuzhi_h30_t2_1.text = string.Format("<color=#FF0000>{0}</color>/{1}", haveCount, currencyValue);
                        }
                        StrucCTblItem packItem = tablemgr.Instance.g_oTblItem.Get(currencyItemId);
                        string packAtlas = UEItemIcon.GetAtlasNameByType(packItem.m_nType);
                        SetSprite(img_icon_1, packAtlas, packItem.m_strIcon);

                        int starConsumeId = 14;
                        int starConsumeValue = 0;
                        string[] starConsumeItemInfo = splitConsumes[1].Split(';');
                        starConsumeId = int.Parse(starConsumeItemInfo[0]);
                        starConsumeValue = int.Parse(starConsumeItemInfo[1]);
                        long haveStarCount = ModelLayer.Instance.bagModelData.getItemCount(starConsumeId);
                        if (ModelLayer.Instance.bagModelData.bCurrencyType(starConsumeId))
                        {
                            if (haveStarCount >= starConsumeValue)
                            {
                                txt_shuzhi_h30_t2.text = string.Format("x{0}", starConsumeValue);
                            }
                            else
                            {
                                txt_shuzhi_h30_t2.text = string.Format("<color=#FF0000>x{0}</color>", starConsumeValue);
                            }
                        }
                        else if (haveStarCount >= starConsumeValue)
                        {
                            txt_shuzhi_h30_t2.text = string.Format("{0}/{1}", haveStarCount, starConsumeValue);
                        }
                        else
                        {
                            txt_shuzhi_h30_t2.text = string.Format("<color=#FF0000>{0}</color>/{1}", haveStarCount, starConsumeValue);
                        }

                        StrucCTblItem starItem = tablemgr.Instance.g_oTblItem.Get(starConsumeId);
                        string starAtlas = UEItemIcon.GetAtlasNameByType(starItem.m_nType);
                        SetSprite(img_icon, starAtlas, starItem.m_strIcon);

                        txt_shuzhi_h30_t2_1.gameObject.SetActive(true);
                        img_icon_1.gameObject.SetActive(true);
                        txt_shuzhi_h30_t2.gameObject.SetActive(true);
                        img_icon.gameObject.SetActive(true);
                    }
                    else
                    {
                        txt_shuzhi_h30_t2_1.gameObject.SetActive(false);
                        img_icon_1.gameObject.SetActive(false);
                        txt_shuzhi_h30_t2.gameObject.SetActive(false);
                        img_icon.gameObject.SetActive(false);
                    }
                }
                else
                {
                    cont_xiaohao.gameObject.SetActive(false);
                }
            }
            catch (Exception e)
            {
                // An exception here is logged and ends the refresh, leaving any UI already updated
                // above in place.
                UnityEngine.Debug.Log(e.ToString());
            }
        }
        /// <summary>
        /// Looks up the five localized quality names keyed key_spell_study_quality_1 to _5 and
        /// returns the one at the 0-based level, so 0 gives the _1 name. A level of 5 or more
        /// returns an empty string.
        /// </summary>
        string GetStarLevelName(int level)
        {
            string strName = "";
            List<string> levelList = new List<string>();
            for (int i = 1; i <= 5; ++i)
            {
                string star_level_name = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(string.Format("key_spell_study_quality_{0}", i), out star_level_name);
                levelList.Add(star_level_name);
            }
            if (level < levelList.Count)
            {
                strName = levelList[level];
            }
            return strName;
        }
        private void refreshSpellBag(FightSoulScheme curFightSoulScheme)
        {
            int itemCount = 0;
            cont_fashuleiScrollView.itemCount = itemCount;
            Dictionary<ulong, Item> fightSoulDic = bagModelData.GetSpellDic();
            Transform trans = cont_fashuleiScrollView.scrollRect.content;
            int index = 0;
            spellList.Clear();
            GameData.ItemData curItem = null;
            // Only holes whose guid is non-zero and present in the bag get an icon, and the first
            // such hole becomes the selection when none is set.
            foreach (FightSoulScheme.SchemeHoleInfo schemeInfo in curFightSoulScheme.scheme_holes_info)
            {
                if (schemeInfo.guid == 0 || !fightSoulDic.ContainsKey(schemeInfo.guid))
                {
                    index++;
                    continue;
                }
                else
                {
                    if (curSpellGuid == 0)
                    {
                        curSpellGuid = schemeInfo.guid;
                    }
                    // Icons are taken from the pool under the scroll content; spellList was
                    // cleared above so it holds only this pass's icons.
                    UEItemIcon iconItem = UEItemIcon.GetItemIconInPool(trans, new Vector3(1, 1, 1));
                    spellList.Add(iconItem);
                    Item item = fightSoulDic[schemeInfo.guid];
                    GameData.ItemData data = new GameData.ItemData();
                    data.m_nItemID = item.item_id;
                    data.guid = (long)(item.guid);
                    data.UpdateItemData(false);
                    data.count = item.count;
                    // Clicking an icon runs OnClickItemIcon with that icon's data.
                    iconItem.OnClickAction = this.OnClickItemIcon;
                    iconItem.SetStarLevelShow(true, item.fight_soul.star);
                    iconItem.SetLVShow(true, item.fight_soul.level);
                    iconItem.Show(data);
                    // The icon's red dot is hidden, then driven by a per-guid node registered
                    // under Spell.LevelUp and named by the guid.
                    iconItem.con_hongdian.Visible(false);
                    SpellStarLevelUpCondition condition = null;

                    if (itemconditionDic.ContainsKey(item.guid))
                    {
                        condition = itemconditionDic[item.guid];
                    }
                    else
                    {
                        condition = new SpellStarLevelUpCondition(item.guid, 34);
                        itemconditionDic.Add(item.guid, condition);
                    }
                    if (condition != null)
                    {
                        RedPointNode node = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Spell", "LevelUp"),
                            item.guid.ToString(), iconItem.con_hongdian.gameObject, condition);
                        node.Refresh();
                    }
                    // The ItemData matching the selection is kept so the detail view can be
                    // refreshed after all icons exist. If the selected guid is not in this scheme,
                    // nothing is reselected and the detail area keeps its previous content.
                    if (curSpellGuid == item.guid)
                    {
                        curItem = data;
                    }
                    index++;
                }
            }
            if (curItem != null)
            {
                OnClickItemIcon(curItem);
            }
        }
        /// <summary>
        /// Frames only the icon whose guid matches, then refreshes the detail area for that guid,
        /// which also makes it curSpellGuid.
        /// </summary>
        public void OnClickItemIcon(GameData.ItemData data)
        {
            foreach (var item in spellList)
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
            refreshSpellDetail((ulong)data.guid);
        }
        public void refreshSpellLevelUp()
        {
            refreshView();
            // Turning the effect object off before turning it on re-activates it even when it was
            // already active, so it runs again for each upgrade.
            eff_spell_levelUp_02.gameObject.SetActive(false);
            eff_spell_levelUp_02.gameObject.SetActive(true);
        }
        public void refreshSpellStarUp(int openIndex)
        {
            refreshView();
            eff_spell_levelUp_02.gameObject.SetActive(false);
            eff_spell_levelUp_02.gameObject.SetActive(true);
            // openIndex is checked against the current row count before that row's effect is
            // played, so values out of range play nothing.
            if (starAttrList != null && openIndex >= 0 && starAttrList.Count > openIndex)
            {
                starAttrList[openIndex].PlayEff();
            }
            eff_eff_spell_levelUp_04.gameObject.SetActive(false);
            eff_eff_spell_levelUp_04.gameObject.SetActive(true);
        }
        public void refreshView()
        {
            // The scheme shown is the one the master model marks as being operated on;
            // On_dp_Dropdown changes that index before calling back here.
            FightSoulScheme curFightSoulScheme = player.m_MasterModel.GetCurOperationSpellScheme();
            int openIndex = 0;
            foreach (FightSoulScheme.SchemeHoleInfo schemeInfo in curFightSoulScheme.scheme_holes_info)
            {
                if (schemeInfo.guid == 0)
                {
                    openIndex++;
                }
                else
                {
                    break;
                }
            }
            List<TMPro.TMP_Dropdown.OptionData> optionDatas = new List<TMPro.TMP_Dropdown.OptionData>();
            Dictionary<int, string> jewelDic = new Dictionary<int, string>();
            // Collects the scheme indices 0 to 4 that report as assembled, with their localized
            // label keys; index i uses key_spell_equip_{i+1}.
            for (int i = 0; i < 5; ++i)
            {
                if (player.m_MasterModel.GetSpellSchemeAssembly(i))
                {
                    string key = string.Format("key_spell_equip_{0}", i + 1);
                    jewelDic.Add(i, key);
                }
            }
            // With fewer than two assembled schemes there is nothing to choose between, so the
            // dropdown is hidden.
            if (jewelDic.Count < 2)
            {
                dp_Dropdown.gameObject.SetActive(false);
            }
            else
            {
                dp_Dropdown.gameObject.SetActive(true);
                foreach (var item in jewelDic)
                {
                    string text = "";
                    // A label is added only when its text is found.
                    if (DataLayer.Instance.languageData.GetLanguageTextValue(item.Value, out text))
                    {
                        TMPro.TMP_Dropdown.OptionData data = new TMPro.TMP_Dropdown.OptionData(text);
                        optionDatas.Add(data);
                    }
                }
                // An empty option is appended after the scheme labels.
                var addData = new TMPro.TMP_Dropdown.OptionData("");
                optionDatas.Add(addData);

                dp_Dropdown.dropdown.ClearOptions();
                dp_Dropdown.dropdown.options = optionDatas;
                int curDropdownLevel = player.m_MasterModel.GetCurOperationSpellListIndex();
                bool bExit = false;
                int totalDropDown = 0;
                // Converts the current scheme index into its position among the assembled schemes.
                // For example, with schemes 0 and 2 assembled and index 2 current, the position is
                // 1; an index not among them falls back to position 0.
                foreach (var item in jewelDic)
                {
                    if (curDropdownLevel == item.Key)
                    {
                        bExit = true;
                        curDropdownLevel = totalDropDown;
                        break;
                    }
                    totalDropDown++;
                }
                if (!bExit)
                {
                    curDropdownLevel = 0;
                }
                // Set without notification so On_dp_Dropdown does not run and trigger another
                // refresh.
                dp_Dropdown.dropdown.SetValueWithoutNotify(curDropdownLevel);
            }

            // Rebuilds the icon strip, and through it the detail area, for the scheme read above.
            refreshSpellBag(curFightSoulScheme);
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
        /// Passes the selected spell's guid to the controller's level-up request.
        /// </summary>
        public override void On_ClickBtn_BTN_qianghua(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_qianghua(btnGo);
            (m_ctrl as UGUI_spell_levelUpCtrl).RequestLevelUp(curSpellGuid);
        }

        public override void On_ClickBtn_BTN_shengxing(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shengxing(btnGo);
            (m_ctrl as UGUI_spell_levelUpCtrl).RequestStarUp(curSpellGuid);
        }
        /// <summary>
        /// The maxed button only shows a localized limit tip.
        /// </summary>
        public override void On_ClickBtn_BTN_shengman(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shengman(btnGo);
            string strPrompt = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_levelup_limited_error", out strPrompt);
            Messenger.Broadcast<string, object>(DgMsgID.ON_SHOW_NORMAL_TIPS, "UGUI_Prompt_TipsCtrl", strPrompt);

        }
        public override void On_dp_Dropdown(int level)
        {
            base.On_dp_Dropdown(level);
            // The selected position is mapped to its scheme index and stored first, because
            // refreshView reads it back to choose the scheme to show.
            int position = 0;
            // Positions count assembled schemes in the same 0 to 4 order that refreshView uses, so
            // position n maps back to the n-th assembled scheme; with schemes 0 and 2 assembled,
            // position 1 selects 2. The appended empty option matches no position and leaves the
            // index unchanged.
            for (int i = 0; i < 5; ++i)
            {
                if (player.m_MasterModel.GetSpellSchemeAssembly(i))
                {
                    if (position == level)
                    {
                        player.m_MasterModel.SetCurOperationSpellListIndex(i);
                        break;
                    }
                    position++;
                }
            }
            refreshView();
        }
    }
}
