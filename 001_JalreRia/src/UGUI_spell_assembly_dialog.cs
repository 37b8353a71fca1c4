/*
 * Shows one spell's details and either an equip or an unequip button, depending on the operation
 * passed to Show. Show unpacks an object array into the operation type, the item and an optional
 * slot, then refreshView fills the view from the bag's spell dictionary and the item, level and
 * star tables: icon, name, level, main attribute, star effects and score panel. The button
 * handlers pass the slot index, plus the bag item's guid when equipping, to the controller reached
 * through m_ctrl. The main attribute view and the star rows are kept in fields and reused on later
 * refreshes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameData;
using GameModel;
using UEGUI;

namespace JalreRia
{
    public class UGUI_spell_assembly_dialog : UE_spell_assembly_dialog
    {
        /// <summary>
        /// Set by Show from args[0]; refreshView uses it to pick which action button is visible.
        /// </summary>
        SpellOperationType spellOperationType;
        /// <summary>
        /// Only assigned when Show gets three or more arguments; otherwise it keeps its earlier
        /// value, which is the enum's default on the first show.
        /// </summary>
        SpellPosition spellPosition;
        ItemData itemData;
        /// <summary>
        /// Built on the first refresh and bound again on every refresh after that.
        /// </summary>
        UGUI_Attr_AddItem mainAttrViewItem;
        /// <summary>
        /// Star-effect row views, reused by index and added as needed; the list never shrinks, so
        /// later refreshes reuse the same objects.
        /// </summary>
        List<UGUI_Attr_starItem> starAttrList = new List<UGUI_Attr_starItem>();
        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            //初始配置参数表现
            object[] args = arg as object[];
            // A null or non-array argument skips all assignments. An array of length 1 also sets
            // nothing. The elements are cast directly, so each must hold the expected type.
            if (args != null)
            {
                if (args.Length > 1)
                {
                    spellOperationType = (SpellOperationType)args[0];
                    itemData = (ItemData)args[1];
                }

                if (args.Length > 2)
                {
                    spellPosition = (SpellPosition)args[2];
                }
            }
            // Runs even when no arguments were given, using the field values left by the previous
            // Show.
            refreshView();
        }

        /// <summary>
        /// The slot counts as occupied when the current scheme's hole at spellPosition holds a
        /// non-zero guid; spellPosition is used directly as an index into scheme_holes_info.
        /// </summary>
        bool bReplaceSpell()
        {
            bool bReplace = false;
            var curScheme = player.m_MasterModel.GetCurOperationSpellScheme();
            if (curScheme.scheme_holes_info[(int)spellPosition].guid != 0)
            {
                bReplace = true;
            }
            return bReplace;
        }

        /// <summary>
        /// Sets up the action buttons, then, when itemData is set, fills the detail panel from the
        /// bag entry that matches itemData's guid.
        /// </summary>
        public void refreshView()
        {
            //界面的显示
            if(spellOperationType == SpellOperationType.SpellOperationType_assemble)
            {
                string keyName = "";
                // An occupied slot gets the prompt text keyed "168" as the label, and an empty
                // slot gets the plain equip text.
                if (bReplaceSpell() == true)
                {
                    keyName = GameData.PromptData.GetPrompt("168");
                }
                else
                {
                    keyName = GameData.PromptData.GetPrompt("key_spell_equip");
                }
                text_BTN_zhuangpei.GetComponent<UGUITMPHDLabel>().text = keyName;
                btn_BTN_zhuangpei.gameObject.SetActive(true);
                btn_BTN_xiexia.gameObject.SetActive(false);
            }
            else if(spellOperationType == SpellOperationType.SpellOperationType_remove)
            {
                btn_BTN_zhuangpei.gameObject.SetActive(false);
                btn_BTN_xiexia.gameObject.SetActive(true);
            }
            //设置法术的信息
            if (itemData != null)
            {
                var logicDic = bagModelData.GetSpellDic();
                var spellItemData = tablemgr.Instance.g_oTblItem.Get(itemData.m_nItemID);
                // The dictionary indexer throws KeyNotFoundException if the guid is no longer in
                // the spell bag.
                protocol.Item protocolItemData = logicDic[(ulong)itemData.guid];
                var spellIcon = UEItemIcon.GetItemIconInPool(cont_ugui_common_item.transform, new Vector3(0.8f, 0.8f, 0.8f));
                spellIcon.SetStarLevelShow(true, protocolItemData.fight_soul.star);
                spellIcon.SetLVShow(true, protocolItemData.fight_soul.level);
                spellIcon.Show(itemData, false);
                var strName = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue(spellItemData.m_strName, ref strName);
                txt_mingzi_h34_t5.text = strName;
                var promptStr = string.Format(GameData.PromptData.GetPrompt("LV"), protocolItemData.fight_soul.level);
                txt_dengji_h34_t5.text = promptStr;
                cont_Attr_AddItem_base.gameObject.SetActive(true);
                var fightSoulLevel = tablemgr.Instance.g_oTblFightSoulLevel.Get(protocolItemData.item_id);
                string curLevelAttr = "";
                string nextLevelAttr = "";
                // Scans every level row for this item id; if rows repeat a level, the last match
                // wins.
                foreach (var levelCfg in fightSoulLevel)
                {
                    if (levelCfg.m_nLevel == protocolItemData.fight_soul.level)
                        curLevelAttr = levelCfg.m_strAttr;
                    if (levelCfg.m_nLevel == protocolItemData.fight_soul.level + 1)
                    {
                        nextLevelAttr = levelCfg.m_strAttr;
                    }
                }
                int attrType = 0;
                int attrValue = 0;
                if (!string.IsNullOrEmpty(curLevelAttr))
                {
                    // Only the first '|' segment is used, split on ';' into type and value; for
                    // example "3;120|5;40" gives type 3 and value 120. With no row for the current
                    // level, both stay 0.
                    string[] curAtt = curLevelAttr.Split('|')[0].Split(';');
                    attrType = int.Parse(curAtt[0]);
                    attrValue = int.Parse(curAtt[1]);
                }
                if (!string.IsNullOrEmpty(nextLevelAttr))
                {
                    string[] nextAtt = nextLevelAttr.Split('|')[0].Split(';');
                    var nextAttrValue = int.Parse(nextAtt[1]);
                }
                if(mainAttrViewItem == null)
                {
                    mainAttrViewItem = new UGUI_Attr_AddItem();
                }
                mainAttrViewItem.Create(cont_Attr_AddItem_base.gameObject);
                mainAttrViewItem.InitView(attrType, attrValue, 0, this, 229, 50);

                //刷新星级效果
                var soulStarData = tablemgr.Instance.g_oTblFightSoulStar.Get(protocolItemData.item_id);
                // Keyed by star, so two rows with the same star and a non-empty attribute would
                // make Add throw. For a spell at star 3 with rows for stars 1 to 5, only rows 1 to
                // 3 are considered.
                Dictionary<int,string> starAttToDic = new Dictionary<int, string>();
                if (soulStarData != null)
                {
                    foreach (var item in soulStarData)
                    {
                        if (item.m_nStar <= protocolItemData.fight_soul.star)
                        {
                            if(!string.IsNullOrEmpty(item.m_strAttr))
                                starAttToDic.Add(item.m_nStar, item.m_strAttr);
                        }
                    }
                    if(starAttToDic.Count == 0)
                    {
                        cont_xingjixiaoguo.gameObject.SetActive(false);
                    }
                    else
                    {
                        cont_xingjixiaoguo.gameObject.SetActive(true);
                        // The loop reads content child number index for each entry, so the content
                        // must hold at least as many children as there are entries.
                        scv_shuxingScrollView.itemCount = starAttToDic.Count;
                        var tranContent = scv_shuxingScrollView.scrollRect.content;
                        int index = 0;
                        foreach (var item in starAttToDic)
                        {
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
                            attrType = int.Parse(starAttr[0]);
                            attrValue = int.Parse(starAttr[1]);
                            starItem.InitView(attrType, attrValue, starValue, this, true);
                            index++;
                        }

                        // With more than five rows, the content grows to (56 + spacing) per row;
                        // for example, seven rows with spacing 4 gives 420. Otherwise it matches
                        // the scroll view's own size.
                        if (scv_shuxingScrollView.itemCount > 5)
                        {
                            var contSize = scv_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                            var sv = scv_shuxingScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>();
                            contSize.y = (56+sv.spacing) * Mathf.CeilToInt(scv_shuxingScrollView.itemCount);
                            scv_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(contSize);
                        }
                        else
                        {
                            var contSize = scv_shuxingScrollView.GetComponent<RectTransform>().GetUISize();
                            scv_shuxingScrollView.GetComponent<ScrollRect>().content.SetUISize(contSize);
                        }
                    }
                }
                //如果是传奇就传奇跟神话 ps：如果是大于4就是传说和神话
                if (spellItemData.m_nQuality < 4)
                {
                    cont_pingfen.gameObject.SetActive(false);
                }
                else
                {
                    cont_pingfen.gameObject.SetActive(true);
                    // score_star 0 or 1 maps to level 0, and 3 maps to level 2, which picks sprite
                    // "fashu_sign_pingfen02" and the second localized name.
                    var level = (protocolItemData.fight_soul.score_star > 0) ? protocolItemData.fight_soul.score_star - 1 : 0; ;
                    SetSprite(img_fashu_sign_pingfen01, UGUIAtlasName.ugui_spell_atlas, string.Format("fashu_sign_pingfen0{0}", level), false);
                    txt_pingfen_h34_t1.text = GetStarLevelName(level);
                }
            }
        }

        /// <summary>
        /// Loads the five names keyed key_spell_study_quality_1 to _5, so level 0 returns the first
        /// name. A level of 5 or more returns an empty string; callers here never pass a negative
        /// level.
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
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_quxiao(btnGo);
            // Closing is done by broadcasting the controller's name rather than hiding the view
            // directly.
            Global.Messenger.Broadcast<string>(DgMsgID.DGMSGID_CLOSEUI, "UGUI_spell_assembly_dialogCtrl");
        }

        public override void On_ClickBtn_BTN_zhuangpei(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_zhuangpei(btnGo);
            // Looks the item up in the bag again on click and sends the bag entry's guid together
            // with the slot index.
            protocol.Item protocolItemData = bagModelData.GetSpellDic()[(ulong)itemData.guid];
            (m_ctrl as UGUI_spell_assembly_dialogCtrl).AssembleSpell((int)spellPosition, protocolItemData.guid);
        }

        public override void On_ClickBtn_BTN_xiexia(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_xiexia(btnGo);
            (m_ctrl as UGUI_spell_assembly_dialogCtrl).RemoveSpell((int)spellPosition);
        }



        /// <summary>
        /// These properties read the model singleton on every access, so they always reflect its
        /// current state.
        /// </summary>
        BagData bagModelData
        {
            get { return GameModel.ModelLayer.Instance.bagModelData; }
        }

        BattlePassData battlePassData
        {
            get { return GameModel.ModelLayer.Instance.battlePassData; }
        }

        PlayerModel player
        {
            get { return GameModel.ModelLayer.Instance.playerModel; }
        }
    }
}
