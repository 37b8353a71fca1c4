/*
 * Shows the spells slotted in the currently operated scheme, the details of one selected spell and
 * its upgrade controls, and sends level-up or star-up requests to its controller. refreshView
 * settles which scheme and spell are current, fills the scheme dropdown and calls refreshSpellBag.
 * That method rebuilds the icons and clicks the current one, which runs refreshSpellDetail.
 * refreshSpellDetail reads the score table to set the card counts and the max-level and max-star
 * flags that SetConsumeGuids, the add button and the action buttons rely on, and it ends by
 * clearing the picked material. Material is chosen in the separate chooser dialog that the add
 * button opens.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using GameData;
using GameModel;
using Global;
using protocol;
using System.Linq;
using TMPro;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_spell_resourch : UE_spell_resourch
    {
        private BagData bagModelData
        {
            get { return ModelLayer.Instance.bagModelData; }
        }

        PlayerModel player
        {
            get { return ModelLayer.Instance.playerModel; }
        }

        /// <summary>
        /// Icons currently built for the scheme's spells; refreshSpellBag hides and replaces them
        /// on each build.
        /// </summary>
        private List<UEItemIcon> spellList = new List<UEItemIcon>();
        private List<UGUI_Attr_AddItem> LevelAttrList = new List<UGUI_Attr_AddItem>();
        /// <summary>
        /// Guids of cards picked as material; SetConsumeGuids replaces the list and each detail
        /// refresh empties it.
        /// </summary>
        private List<UInt64> consumeList = new List<UInt64>();
        SpellPosition curSpellPosition;
        /// <summary>
        /// Guid of the spell whose details are shown; zero means none, and refreshView drops it
        /// when the current scheme no longer holds it.
        /// </summary>
        private ulong curSpellGuid;
        /// <summary>
        /// Pooled icon that previews the picked material.
        /// </summary>
        private UEItemIcon getNodeIcon;
        private RedPointNode btnNode;
        /// <summary>
        /// Red point conditions cached per spell guid, so each condition object is created once and
        /// then reused by both the detail button and the bag icons.
        /// </summary>
        private Dictionary<UInt64, SpellItemResourchCondition> conditionDic = new Dictionary<ulong, SpellItemResourchCondition>();

        /// <summary>
        /// Cards needed for the next step, copied from that step's score table row; both stay zero
        /// until a detail refresh finds a row.
        /// </summary>
        int LevelConsumeCardNum = 0;
        int StarConsumeCardNum = 0;
        /// <summary>
        /// Set by refreshSpellDetail: bMaxLevel once the score level reaches the highest level
        /// listed for the current score star, bMaxStar once the score star reaches the highest star
        /// listed for the item.
        /// </summary>
        bool bMaxLevel = false;
        bool bMaxStar = false;
        public override bool Create()
        {
            return OnCreate();
        }


        public override void Show(object arg = null)
        {
            base.Show(arg);
            refreshView();
        }

        public void SetConsumeGuids(List<UInt64> list)
        {
            // Stores the list reference itself. The preview shows the item of the first guid with
            // the list length as its count, which matches the chooser dialog's filtering to a
            // single item id.
            consumeList = list;
            if (consumeList.Count > 0)
            {
                cont_xinshitishi.gameObject.SetActive(false);
                getNodeIcon = UEItemIcon.GetItemIconInPool(cont_choose.transform, new Vector3(1f, 1f, 1f));
                // Indexing throws if the first guid is no longer in the spell dictionary.
                Item item = bagModelData.GetSpellDic()[consumeList[0]];
                ItemData curItem = new ItemData();
                curItem.m_nItemID = item.item_id;
                curItem.UpdateItemData(false);
                curItem.count = consumeList.Count;
                getNodeIcon.Show(curItem, true);
            }
            else
            {
                cont_xinshitishi.gameObject.SetActive(true);
                if (getNodeIcon != null)
                {
                    getNodeIcon.Hide();
                }
            }

            string str = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_starup_count", ref str);
            // The counter follows star-up needs once the level is capped and level-up needs
            // otherwise. It is hidden when both are capped or when the need is zero, and the
            // picked count turns red while it is below the need.
            if (bMaxLevel)
            {
                //满级直接升星，可升星数量gameConfig配为0的，是直接满星了
                if (bMaxStar)
                {
                    txt_needCount.gameObject.SetActive(false);
                    return;
                }

                if(StarConsumeCardNum > 0)  
                {
                    txt_needCount.gameObject.SetActive(true);
                }
                else  
                {
                    txt_needCount.gameObject.SetActive(false);
                }

                if (list.Count >= StarConsumeCardNum)
                {
                    txt_needCount.text = string.Format("{0}{1}/{2}", str, list.Count.ToString(), StarConsumeCardNum);
                }
                else
                {
                    txt_needCount.text = string.Format("{0}<color=#FF0000>{1}</color>/{2}", str, list.Count.ToString(), StarConsumeCardNum);
                }
            }
            else
            {
                if (LevelConsumeCardNum > 0)
                {
                    txt_needCount.gameObject.SetActive(true);
                }
                else
                {
                    txt_needCount.gameObject.SetActive(false);
                }

                if (list.Count >= LevelConsumeCardNum)
                {
                    txt_needCount.text = string.Format("{0}{1}/{2}", str, list.Count.ToString(), LevelConsumeCardNum);
                }
                else
                {
                    txt_needCount.text = string.Format("{0}<color=#FF0000>{1}</color>/{2}", str, list.Count.ToString(), LevelConsumeCardNum);
                }
            }

        }

        private void refreshSpellDetail(UInt64 spellGuid)
        {
            // An exception, such as a guid missing from the spell dictionary or a malformed
            // attribute string, is only logged, and the remaining steps are skipped.
            try
            {
                curSpellGuid = spellGuid;
                Item spellData = bagModelData.GetSpellDic()[spellGuid];
                // 设置红点
                if (con_zhuanyan_hongdian != null)
                {
                    con_zhuanyan_hongdian.Visible(false, true);

                    // Reuses the cached condition for this guid or creates and caches one; the
                    // node key includes the guid, so each spell gets its own detail red point.
                    SpellItemResourchCondition condition = null;
                    if (conditionDic.ContainsKey(spellGuid))
                    {
                        condition = conditionDic[spellGuid];
                    }
                    else
                    {
                        condition = new SpellItemResourchCondition(spellGuid, 15);
                        conditionDic.Add(spellGuid, condition);
                    }

                    if (condition != null)
                    {
                        // Kept in a field; each call replaces it with the node for the newly shown
                        // spell.
                        btnNode = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}.{2}", "Spell", "Resourch", spellGuid), "Btn_Resourch", con_zhuanyan_hongdian.gameObject, condition);
                        btnNode.Refresh();
                    }
                }
                //技能详情
                Tableload.StrucCTblItem spellTemp = tablemgr.Instance.g_oTblItem.Get(spellData.item_id);
                // Quality below 4 shows only the notice panel and skips the rest of the detail
                // view.
                if (spellTemp.m_nQuality < 4)
                {
                    cont_fashu.gameObject.SetActive(false);
                    cont_zhuanyan.gameObject.SetActive(false);
                    cont_wufazuanyan.gameObject.SetActive(true);
                }
                else
                {
                    cont_fashu.gameObject.SetActive(true);
                    cont_zhuanyan.gameObject.SetActive(true);
                    cont_wufazuanyan.gameObject.SetActive(false);
                    // Sprite names are built from the quality, e.g. quality 5 gives fashu_di05.
                    SetSprite(img_fashu_di01, "ugui_spell_atlas", string.Format("fashu_di0{0}", spellTemp.m_nQuality));
                    SetSprite(img_fashu_di02, "ugui_spell_atlas", string.Format("fashu_di0{0}", spellTemp.m_nQuality));

                    string iconAtlas = UEItemIcon.GetAtlasNameByType(spellTemp.m_nType);
                    SetSprite(img_icon_fashu02_big, iconAtlas, spellTemp.m_strIcon);

                    txt_xingji_h46_t1.text = spellData.fight_soul.star.ToString();
                    
                    if (spellTemp.m_nQuality < 4)
                    {
                        cont_pingfen.gameObject.SetActive(false);
                    }
                    else
                    {
                        //评分等级
                        cont_pingfen.gameObject.SetActive(true);
                        // The score star is shown one step lower and clamped at zero, so stars 0
                        // and 1 both use index 0 and star 3 uses index 2.
                        int spellStarLevel = spellData.fight_soul.score_star > 0 ? spellData.fight_soul.score_star - 1 : 0;
                        SetSprite(img_fashu_sign_pingfen01, "ugui_spell_atlas", string.Format("fashu_sign_pingfen0{0}", spellStarLevel));
                        txt_pingfen_h34_t1.text = GetStarLevelName(spellStarLevel);  // 名字
                    }
                    //等级
                    txt_dengji_h34_t2.text = string.Format(PromptData.GetPrompt("LV"), spellData.fight_soul.level);

                    string spellName = "";
                    GameData.DataLayer.Instance.languageData.GetLanguageTextValue(spellTemp.m_strName, ref spellName);
                    txt_fashu_name_s50_t2.text = spellName;

                    // Rows are matched on item id, score star and score level; the loops below
                    // scan every row of the table.
                    Dictionary<int, Tableload.StrucCTblFightSoulScoreStar> TypeFightSoul = tablemgr.Instance.g_oTblFightSoulScoreStar.m_hTblFightSoulScoreStar;//类型表

                    Tableload.StrucCTblFightSoulScoreStar strNode = null;
                    Tableload.StrucCTblFightSoulScoreStar nextNode = null;
                    int maxLevel = 0;//等级上限
                    int maxStarLevel = 0;//星级评分上限
                    // Finds the highest score star listed for this item.
                    foreach (var node in TypeFightSoul)
                    {
                        if (node.Value.m_nItemId == spellData.item_id)
                        {
                            if (maxStarLevel < node.Value.m_nStar)
                            {
                                maxStarLevel = node.Value.m_nStar;
                            }
                        }
                    }
                    // Finds the highest score level listed for this item at its current score
                    // star.
                    foreach (var node in TypeFightSoul)
                    {
                        if (node.Value.m_nItemId == spellData.item_id)
                        {
                            if (node.Value.m_nStar == spellData.fight_soul.score_star)
                            {
                                if (maxLevel < node.Value.m_nLevel)
                                {
                                    maxLevel = node.Value.m_nLevel;
                                }
                            }
                        }
                    }

                    int nextLevel = 0;
                    int nextStarLevel = 0;
                    bool bNext = false;

                    // Chooses the next row. The level rises within the current star while it is
                    // below maxLevel; otherwise the star rises and the level starts at 0. When
                    // both are at their maximum, bNext is false and the current row is used.
                    // Example: star 2 of 3 at level 5 of 5 gives star 3, level 0.
                    if (spellData.fight_soul.score_star < maxStarLevel)
                    {
                        if (spellData.fight_soul.score_level < maxLevel)
                        {
                            bNext = true;
                            nextLevel = spellData.fight_soul.score_level + 1;
                            nextStarLevel = spellData.fight_soul.score_star;
                        }
                        else
                        {
                            bNext = true;
                            nextLevel = 0;
                            nextStarLevel = spellData.fight_soul.score_star + 1;
                        }
                    }
                    else
                    {
                        if (spellData.fight_soul.score_level < maxLevel)
                        {
                            bNext = true;
                            nextLevel = spellData.fight_soul.score_level + 1;
                            nextStarLevel = spellData.fight_soul.score_star;
                        }
                        else
                        {
                            bNext = false;
                            nextLevel = spellData.fight_soul.score_level;
                            nextStarLevel = spellData.fight_soul.score_star;
                        }
                    }


                    // One pass finds both the current row and the next row. Card counts come from
                    // the next row, so at full star and level they are read from the current row
                    // itself.
                    foreach (var node in TypeFightSoul)
                    {
                        if (node.Value.m_nItemId == spellData.item_id)
                        {
                            if (node.Value.m_nStar == spellData.fight_soul.score_star 
                                && node.Value.m_nLevel == spellData.fight_soul.score_level)
                            {
                                strNode = node.Value;
                            }
                        }
                        if (node.Value.m_nItemId == spellData.item_id)
                        {
                            if (node.Value.m_nStar == nextStarLevel
                                && node.Value.m_nLevel == nextLevel)
                            {
                                LevelConsumeCardNum = node.Value.m_nLevelUpConsumeNum;
                                StarConsumeCardNum = node.Value.m_nStarUpConsumeNum;
                                nextNode = node.Value;
                            }
                        }
                    }
                    
                    if (strNode != null)
                    {
                        // Attribute strings are '|'-separated entries of 'type;value'; empty
                        // entries, such as one after a trailing '|', are dropped.
                        List<string> baseArr = strNode.m_strLevelAttr.Split('|').ToList();
                        for (int i = baseArr.Count - 1; i > -1; i--)
                        {
                            if (string.IsNullOrEmpty(baseArr[i]))
                            {
                                baseArr.RemoveAt(i);
                            }
                        }
                       
                        string nextStr = "";
                        // Without a next step nextStr stays empty, so every next value below is
                        // zero.
                        if (bNext)
                        {
                            if (nextNode!= null)
                            {
                                nextStr = nextNode.m_strLevelAttr;
                            }
                        }

                        List<string> nextArr = nextStr.Split('|').ToList();
                        for (int i = nextArr.Count - 1; i > -1; i--)
                        {
                            if (string.IsNullOrEmpty(nextArr[i]))
                            {
                                nextArr.RemoveAt(i);
                            }
                        }

                        // One scroll item per current attribute; LevelAttrList keeps its wrappers
                        // across refreshes, and each is created again on the child at the same
                        // index.
                        cont_shuxingScrollView.itemCount = baseArr.Count;
                        Transform root = cont_shuxingScrollView.scrollRect.content;
                        for (int i = 0; i < baseArr.Count; i++)
                        {
                            Transform child = root.GetChild(i);
                            UGUI_Attr_AddItem page;
                            if (LevelAttrList.Count > i)
                            {
                                page = LevelAttrList[i];
                            }
                            else
                            {
                                page = new UGUI_Attr_AddItem();
                                LevelAttrList.Add(page);
                            }

                            page.Create(child.gameObject);

                            // Next values are paired with current entries by position, so entry i
                            // of the next row must describe the same attribute type as entry i of
                            // the current row.
                            int nextAttr = 0;
                            if (nextArr.Count > i)
                            {
                                nextAttr = int.Parse(nextArr[i].Split(';')[1]);
                            }

                            string[] baseAttr = baseArr[i].Split(';');
                            int attrType = int.Parse(baseAttr[0]);
                            int attrNum = int.Parse(baseAttr[1]);
                            
                            page.InitView(attrType, attrNum, nextAttr, this, 229f, -25f);
                        }
                    }
                    SetSprite(img_fashu_namedi04_1, "ugui_spell_atlas", string.Format("fashu_namedi0{0}", spellTemp.m_nQuality));
                    //圆形icon
                    txt_title_h40_t1.text = spellName;
                    int spellStarLevel1 = spellData.fight_soul.score_star > 0 ? spellData.fight_soul.score_star - 1 : 0;
                    SetSprite(img_fashu_sign_pingfen01_1, "ugui_spell_atlas", string.Format("fashu_sign_pingfen0{0}", spellStarLevel1));
                    txt_pingfen_h34_t1_1.text = GetStarLevelName(spellStarLevel1);  // 名字

                    // The progress bar shows the level as a fraction of the cap, e.g. level 3 of 6
                    // gives 0.5; with no cap found it shows full.
                    if(maxLevel == 0)
                    {
                        slider_jingyan_Slider.value = 1;
                    }
                    else
                        slider_jingyan_Slider.value = (float)spellData.fight_soul.score_level / (float)maxLevel;

                    // Buttons: zuanyan while the level is below the cap, shengjie once the level
                    // is capped but the star is not, and a grayed shengman when both are capped.
                    // These flags also gate the click handlers and the counter.
                    if (spellData.fight_soul.score_star < maxStarLevel)
                    {
                        bMaxStar = false;
                        if (spellData.fight_soul.score_level < maxLevel)
                        {
                            bMaxLevel = false;
                            btn_BTN_zuanyan.gameObject.SetActive(true);
                            btn_BTN_shengjie.gameObject.SetActive(false);
                            btn_BTN_shengman.gameObject.SetActive(false);
                        }
                        else
                        {
                            bMaxLevel = true;
                            btn_BTN_zuanyan.gameObject.SetActive(false);
                            btn_BTN_shengjie.gameObject.SetActive(true);
                            btn_BTN_shengman.gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        bMaxStar = true;
                        if (spellData.fight_soul.score_level < maxLevel)
                        {
                            bMaxLevel = false;
                            btn_BTN_zuanyan.gameObject.SetActive(true);
                            btn_BTN_shengjie.gameObject.SetActive(false);
                            btn_BTN_shengman.gameObject.SetActive(false);
                        }
                        else
                        {
                            bMaxLevel = true;
                            btn_BTN_zuanyan.gameObject.SetActive(false);
                            btn_BTN_shengjie.gameObject.SetActive(false);
                            btn_BTN_shengman.gameObject.SetActive(true);
                            btn_BTN_shengman.SetGray(true,true);
                        }
                    }
                }
                // Clears any picked material so cards chosen for one spell never carry over to
                // another spell after a refresh.
                SetConsumeGuids(new List<ulong>());
            }
            catch(Exception e)
            {
                Debug.Log(e.ToString());
            }
        }
        /// <summary>
        /// Loads the five language texts key_spell_study_quality_1 to _5 into indexes 0 to 4 and
        /// returns the one at level, e.g. level 2 returns the third; a level of 5 or more returns
        /// an empty string.
        /// </summary>
        private string GetStarLevelName(int level)
        {
            string starLevel = "";

            List<string> levelArr = new List<string>();

            for (int i = 1; i <= 5; i++)
            {
                string curLevelStr = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(string.Format("key_spell_study_quality_{0}", i), ref curLevelStr);
                levelArr.Add(curLevelStr);
            }

            if (level < levelArr.Count)
            {
                starLevel = levelArr[level];
            }


            return starLevel;
        }
        private void refreshSpellBag(FightSoulScheme curFightSoulScheme)
        {
            Dictionary<UInt64, Item> itemDic = bagModelData.GetSpellDic();

            // Previous icons are hidden before the list is cleared so icons from the last build do
            // not stay visible.
            cont_fashuleiScrollView.itemCount = 0;
            foreach (UEItemIcon oldIcon in spellList)
            {
                oldIcon.Hide();
            }
            spellList.Clear();
            Transform root = cont_fashuleiScrollView.scrollRect.content;

            int holeValue = 0;

            GameData.ItemData selectedItem = null;
            {
                holeValue = 0;
                {
                    foreach (FightSoulScheme.SchemeHoleInfo info in curFightSoulScheme.scheme_holes_info)
                    {
                        // Empty holes and guids no longer in the bag get no icon.
                        if (info.guid == 0 || !itemDic.ContainsKey(info.guid))
                        {
                            holeValue++;
                            continue;
                        }

                        UEItemIcon item = UEItemIcon.GetItemIconInPool(root, new Vector3(1, 1, 1));
                        spellList.Add(item);
                        Item roleData = itemDic[info.guid];

                        ItemData curItem = new ItemData();
                        curItem.m_nItemID = roleData.item_id;
                        curItem.guid = (long)roleData.guid;
                        curItem.UpdateItemData(false);
                        curItem.count = roleData.count;

                        item.OnClickAction = OnClickItemIcon;
                        item.SetStarLevelShow(true, roleData.fight_soul.star);
                        item.SetLVShow(true, roleData.fight_soul.level);

                        item.Show(curItem, false);

                        // 设置红点
                        item.con_hongdian.Visible(false, true);

                        // Uses the same cache as the detail red point; this node's key keeps the
                        // guid in its second part instead of in the path.
                        SpellItemResourchCondition conditionItem = null;
                        if (conditionDic.ContainsKey(roleData.guid))
                        {
                            conditionItem = conditionDic[roleData.guid];
                        }
                        else
                        {
                            conditionItem = new SpellItemResourchCondition(roleData.guid, 34);
                            conditionDic.Add(roleData.guid, conditionItem);
                        }

                        if (conditionItem != null)
                        {
                            RedPointNode nodeItem = RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Spell", "Resourch"), roleData.guid.ToString(), item.con_hongdian.gameObject, conditionItem);

                            nodeItem.Refresh();
                        }

                        holeValue++;
                        // Remembers the current spell's icon. Clicking it after the loop, once
                        // every icon exists, lets the frame highlight reach all icons and
                        // refreshes the details.
                        if (curSpellGuid == info.guid)
                        {
                            selectedItem = curItem;
                        }
                    }
                }
            }
            // When the current guid has no icon, the detail panel is not refreshed here.
            if (null != selectedItem)
            {
                OnClickItemIcon(selectedItem);
            }
        }

        /// <summary>
        /// Highlights only the clicked icon and shows its details, which also clears the picked
        /// material.
        /// </summary>
        public void OnClickItemIcon(ItemData data)
        {
            foreach (UEItemIcon icon in spellList)
            {
                if (data.guid == icon.data.guid)
                {
                    icon.SetSelectedWithFrame(true);
                }
                else
                {
                    icon.SetSelectedWithFrame(false);
                }
            }
            refreshSpellDetail((UInt64)data.guid);
        }

        /// <summary>
        /// Rebuilds the view and restarts each effect by switching it off and on, so its animation
        /// replays even if it is still active.
        /// </summary>
        public void ScoreLevelUp()
        {
            refreshView();
            eff_spell_levelUp_02.gameObject.SetActive(false);
            eff_spell_levelUp_02.gameObject.SetActive(true);

            eff_spell_resourch_01.gameObject.SetActive(false);
            eff_spell_resourch_01.gameObject.SetActive(true);
        }

        /// <summary>
        /// Same as ScoreLevelUp but replays the star-up effects.
        /// </summary>
        public void ScoreStarUp()
        {
            refreshView();
            eff_spell_levelUp_02.gameObject.SetActive(false);
            eff_spell_levelUp_02.gameObject.SetActive(true);

            eff_spell_resourch_02.gameObject.SetActive(false);
            eff_spell_resourch_02.gameObject.SetActive(true);

            eff_eff_spell_levelUp_04.gameObject.SetActive(false);
            eff_eff_spell_levelUp_04.gameObject.SetActive(true);
        }


        public void refreshView()
        {
            FightSoulScheme curFightSoulScheme = player.m_MasterModel.GetCurOperationSpellScheme();

            // Keeps the selected spell only if a hole of the current scheme still holds it.
            if (0 != curSpellGuid)
            {
                bool bFind = false;
                foreach (FightSoulScheme.SchemeHoleInfo info in curFightSoulScheme.scheme_holes_info)
                {
                    if (info.guid != 0 )
                    {
                        if (curSpellGuid == info.guid)
                        {
                            bFind = true;
                            break;
                        }
                    }
                }

                if (false == bFind)
                {
                    curSpellGuid = 0;
                }
            }

            // Otherwise falls back to the first non-empty hole; if every hole is empty, the guid
            // stays zero.
            if (0 == curSpellGuid)
            {
                int holeValue = 0;

                foreach (FightSoulScheme.SchemeHoleInfo info in curFightSoulScheme.scheme_holes_info)
                {
                    if (info.guid == 0)
                    {
                        holeValue++;
                        continue;
                    }

                    curSpellGuid = info.guid;
                    break;
                }
            }

            List<TMP_Dropdown.OptionData> modelTypeList = new List<TMP_Dropdown.OptionData>();

            Dictionary<int, string> dicSpel = new Dictionary<int, string>();

            // Collects the scheme indexes 0 to 4 that report assembled, mapped to language keys,
            // e.g. indexes 0 and 2 give key_spell_equip_1 and key_spell_equip_3.
            for (int i = 0; i < 5; i++)
            {
                if (player.m_MasterModel.GetSpellSchemeAssembly(i))
                {
                    String spellKey = string.Format("key_spell_equip_{0}",i + 1);
                    dicSpel.Add(i, spellKey);
                }
            }
            // With fewer than two assembled schemes there is nothing to switch to, so the dropdown
            // is hidden.
            if (dicSpel.Count < 2)
            {
                dp_Dropdown.gameObject.SetActive(false);
            }
            else
            {
                dp_Dropdown.gameObject.SetActive(true);
                foreach (KeyValuePair<int,string> dicItem  in dicSpel)
                {
                    String msgKey = "";
                    // An option is added only when the language text is found.
                    if (GameData.DataLayer.Instance.languageData.GetLanguageTextValue(dicItem.Value, ref msgKey))
                    {
                        TMP_Dropdown.OptionData item0 = new TMP_Dropdown.OptionData(msgKey);
                        modelTypeList.Add(item0);
                    }
                }

                //添加空
                TMP_Dropdown.OptionData emptyItem0 = new TMP_Dropdown.OptionData("");
                // A blank option is appended after the scheme names.
                modelTypeList.Add(emptyItem0);

                dp_Dropdown.dropdown.ClearOptions();
                dp_Dropdown.dropdown.options = modelTypeList;
                int iIndex = player.m_MasterModel.GetCurOperationSpellListIndex();

                // Converts the scheme index to its position among the assembled schemes, e.g.
                // assembled {0,2,4} with current 2 gives position 1; an unlisted index selects
                // position 0. SetValueWithoutNotify keeps On_dp_Dropdown from firing.
                bool bExit = false;
                int ii = 0;
                foreach (KeyValuePair<int, string> dicItem in dicSpel)
                {
                    if (iIndex == dicItem.Key)
                    {
                        bExit = true;
                        iIndex = ii;
                        break;
                    }
                    ii++;
                }

                if (false == bExit)
                {
                    iIndex = 0;
                }
                dp_Dropdown.dropdown.SetValueWithoutNotify(iIndex);
            }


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
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_BTN_zuanyan(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_zuanyan(btnGo);            
            
            // A capped level blocks level-up with the limit prompt.
            if(bMaxLevel)
            {
                string str = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_levelup_limited_error", ref str);
                Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", str);
                return;
            }

            // This local list shadows the field. It takes at most LevelConsumeCardNum guids from
            // the picked material, e.g. 5 picked with a need of 3 sends the first 3.
            List<UInt64> consumeList = new List<UInt64>();

            if (null != this.consumeList && this.consumeList.Count > 0)
            {
                for (int i = 0; i < LevelConsumeCardNum; i++)
                {
                    if (this.consumeList.Count > i)
                    {
                        consumeList.Add(this.consumeList[i]);
                    }
                }
            }
            // If fewer cards are picked than needed, the not-enough prompt shows and nothing is
            // sent.
            if (consumeList.Count < LevelConsumeCardNum)
            {
                String msgKey = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_study_error_1", ref msgKey);
                Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", msgKey);
                return;
            }
            (m_ctrl as UGUI_spell_resourchCtrl).RequestLevelUp(curSpellGuid, consumeList);
        }
        
        public override void On_ClickBtn_BTN_shengjie(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shengjie(btnGo);
            // Star-up checks the count first, then sends the first StarConsumeCardNum picked
            // guids.
            if (this.consumeList.Count < StarConsumeCardNum)
            {
                    Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", PromptData.GetPrompt("CountNotEnough"));
                return;
            }
            List<UInt64> consumeList = new List<UInt64>();

            if (null != this.consumeList && this.consumeList.Count > 0)
            {
                for (int i = 0; i < StarConsumeCardNum; i++)
                {
                    if (this.consumeList.Count > i)
                    {
                        consumeList.Add(this.consumeList[i]);
                    }
                }
            }

            (m_ctrl as UGUI_spell_resourchCtrl).RequestStarUp(curSpellGuid, consumeList);
        }
        /// <summary>
        /// Shown only when level and star are both capped; clicking it just shows the limit prompt.
        /// </summary>
        public override void On_ClickBtn_BTN_shengman(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_shengman(btnGo);

            string str = "";
            GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_demonspirit_levelup_limited_error", ref str);
            Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_Prompt_TipsCtrl", str);
        }

        public override void On_ClickBtn_cmn_btn_zengjia_big(GameObject btnGo)
        {
            base.On_ClickBtn_cmn_btn_zengjia_big(btnGo);
            Item curSpell = bagModelData.GetSpellDic()[curSpellGuid];

            // Sets how many cards the chooser allows: the star-up need once the level is capped,
            // zero when the star is also capped, otherwise the level-up need. The array order of
            // item id, guid and count matches what the chooser's Show reads.
            int ConsumeCardNum = 0;

            if (bMaxLevel)
            {
                ConsumeCardNum = bMaxStar ? 0 : StarConsumeCardNum;
            }
            else
            {
                ConsumeCardNum = LevelConsumeCardNum;
            }

            Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UGUI_spell_chooseResourch_dialogCtrl", new object[] { curSpell.item_id, curSpell.guid, ConsumeCardNum});
        }

        public override void On_dp_Dropdown(int level)
        {
            base.On_dp_Dropdown(level);
            // Maps a dropdown position back to a scheme index by counting assembled schemes, the
            // reverse of refreshView; e.g. assembled {0,2,4} with position 2 selects scheme 4. A
            // position past the assembled schemes, like the blank option, is passed on unchanged.
            int schemeIndex = level;
            int pos = 0;
            for (int i = 0; i < 5; i++)
            {
                if (player.m_MasterModel.GetSpellSchemeAssembly(i))
                {
                    if (pos == level)
                    {
                        schemeIndex = i;
                        break;
                    }
                    pos++;
                }
            }
            // The choice is stored before refreshView, which reads the current scheme from the
            // model.
            player.m_MasterModel.SetCurOperationSpellListIndex(schemeIndex);
            refreshView();

        }
    }
}
