/*
 * Drives a hero's skill summary panel. SetView fills four skill slots from the hero's displayable
 * skills, sums the item cost of raising every slotted skill one level, and decides whether the
 * one-key upgrade button is shown, greyed or clickable. The passive skill for the hero's current
 * star is chosen from the hero's template. SetSkillDetailInfo and SetPassiveDetail share the
 * detail container, and _skillIndex set to -1 routes detail requests to the passive view.
 * m_consume, m_list and m_heroGuid are filled by SetView and read by the upgrade and cost-icon
 * click handlers, so SetView must run before those clicks do anything useful.
 */
using UnityEngine;
using System.Collections.Generic;
using UEGUI;
using GameModel;
using GameData;
using Global;
using protocol;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_skillBriefView : UE_skillbrief
    {

        GameObject _obj = null;

        /// <summary>
        /// Owning role view; supplies the current template (m_curiTemplate) and the SetSprite
        /// helper used for every icon here.
        /// </summary>
        public UGUI_optimizedRoleView _parent = null;
        
        /// <summary>
        /// One unit per skill type; a skill with config type N goes to slot N-1.
        /// </summary>
        UGUI_SkillUnit[] uGUI_SkillUnits = new UGUI_SkillUnit[4];


        /// <summary>
        /// Skill last shown in the detail panel, or the first slotted skill from SetView; re-shown
        /// when SetView refreshes while the detail panel is open.
        /// </summary>
        GameModel.SkillData _currentSkillData = null;

        /// <summary>
        /// Null until SetView gets a skill list; the upgrade handler does nothing while it is null.
        /// </summary>
        List<GameModel.SkillData> m_skilldatas = null;
        /// <summary>
        /// Zero when the hero is not owned, which switches SetView to the convert button instead of
        /// the upgrade controls.
        /// </summary>
        long m_heroGuid = 0;

        protocol.Item m_item = null;
        /// <summary>
        /// Skill ids sent with the one-key level-up request; rebuilt on each SetView.
        /// </summary>
        private List<int> m_list = new List<int>();
        /// <summary>
        /// Combined next-level cost for all slotted skills: item id from the last parsed cost
        /// entry, count summed over all of them.
        /// </summary>
        ItemData m_consume = new ItemData();



        /// <summary>
        /// Passive id picked by SetPassiveSkillInfo or SetPassiveDetail; the detail view reads
        /// whichever ran last.
        /// </summary>
        int _passiveid = 0;
        /// <summary>
        /// -1 means the detail panel shows the passive skill rather than an active one.
        /// </summary>
        public int _skillIndex = 0;

        UEImage _skillConsumImage;

        GameObject _effect1 = null;
        GameObject _effect2 = null;

        public UGUI_skillBriefView(GameObject obj, UGUI_optimizedRoleView parent)
        {
            // Create(obj) runs first; cont_consumer, read a few lines below, comes from the base
            // class.
            Create(obj);
            _effect1 = UIExtention.FindChildGO(obj.transform, "putongji/cmn_sign_04/eff_ugui_optimizedRole_10");
            _effect2 = UIExtention.FindChildGO(obj.transform, "eff_ugui_optimizedRole_09");
            _obj = obj;
            _parent = parent;

            _skillConsumImage = UIExtention.FindChild<UEImage>(cont_consumer.transform, "7_size38");
            _skillConsumImage.AddClickAction(OnClickConsume);

            // Slot i binds to the child named cardSkillBriefItem{i+1}, so the four children must
            // exist under putongji.
            for (int i = 0; i < uGUI_SkillUnits.Length; i++)
            {
                uGUI_SkillUnits[i] = new UGUI_SkillUnit(UIExtention.FindChildGO(obj.transform,
                    $"putongji/cardSkillBriefItem{i + 1}"),
                    this);
            }
        }

        void OnClickConsume(GameObject obj)
        {
            // Records the role screen in preview mode for the current template, then opens the bag
            // dialog on the cost item.
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", OptimizedCardType.PreViewType, _parent.m_curiTemplate);
            Item item = new Item();
            item.item_id = m_consume.m_nItemID;
            Global.Messenger.Broadcast(DgMsgID.BagCtrl, "UGUI_Bag_dialogCtrl", item, itemOperationType.itemOperation_Get, -1);
        }

        override public void On_ClickBtn_convert(GameObject btnGo)
        {
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", OptimizedCardType.PreViewType, _parent.m_curiTemplate);
            Item item = new Item();
            // The convert button points the bag dialog at the template's fragment item
            // (nbuddyFrag).
            var buddyJhTemplate = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(_parent.m_curiTemplate);
            var itemID = buddyJhTemplate.nbuddyFrag;
            item.item_id = itemID;
            Global.Messenger.Broadcast(DgMsgID.BagCtrl, "UGUI_Bag_dialogCtrl", item, itemOperationType.itemOperation_Get, -1);
        }

        override public void On_ClickBtn_shengji(GameObject btnGo)
        {
            if(m_skilldatas == null)
            {
                return;
            }

            // Compares the bag's stock with the summed cost of all slotted skills, not a single
            // skill's cost.
            long count = ModelLayer.Instance.bagModel.GetItemCountItemId(m_consume.m_nItemID);
            if (m_consume.count > count)
            {
                string reulst = DataLayer.Instance.languageData.GetLanguageText("key_error_202_describe");
                Global.Messenger.Broadcast(DgMsgID.BagCtrl, "UGUI_Prompt_TipsCtrl", reulst);
                return;
            }

            // One request upgrades every skill id collected in m_list for this hero.
            UGUI_optimizedRoleCtrl.Instance.SendC2SBuddyOneKeySkillLevelUpRequest(m_heroGuid, m_list);
        }

        override public void On_ClickBtn_shousuo(GameObject btnGo)
        {
            if (cont_SkillDetail == null)
            {
                return;
            }
            // Toggles the detail panel open or closed.
            cont_SkillDetail.Visible(!cont_SkillDetail.gameObject.activeSelf);
        }

        override public void On_ClickBtn_jineng_di_size75(GameObject btnGo)
        {
            if (cont_SkillDetail == null)
            {
                return;
            }
            cont_SkillDetail.Visible(true);
            // Marks the passive as the selected entry so later SetSkillDetailInfo calls also show
            // the passive.
            _skillIndex = -1;
            SetPassiveDetail();
        }

        /// <summary>
        /// Parses the cost for the next level of one skill and adds it to m_consume.
        /// </summary>
        void CalculateConsume(SkillData skillData)
        {
            int nDevelopID = skillData.levelBaseData.configData.m_nDevelopID;
            // The cost string is read for level + 1, i.e. what the next upgrade costs.
            string consume = DataLayer.Instance.roleData.GetDevelopConsume(nDevelopID, skillData.level + 1);
            // Fallback item id when the cost string is empty or has fewer than two parts; in that
            // case m_consume is not changed.
            int itemID = 7;
            if (!string.IsNullOrEmpty(consume))
            {
                // Expected form is "itemId;count"; with sample "12;30" the item id becomes 12 and
                // 30 is added to the running count.
                var content = consume.Split(';');
                if (content.Length > 1)
                {
                    itemID = int.Parse(content[0]);
                    var count = int.Parse(content[1]);
                    m_consume.m_nItemID = itemID;
                    m_consume.count += count;
                }
            }

            // m_item is only replaced when the item table has the id; otherwise the earlier value
            // stays.
            if(tablemgr.Instance.g_oTblItem.Get(itemID) == null)
            {
                return;
            }
            m_item = new Item();
            m_item.item_id = itemID;
        }

        /// <summary>
        /// Rebuilds the whole panel for one hero template; also refreshes the upgrade red point.
        /// </summary>
        public void SetView(int iTemplate)
        {
            int iSkillLevel = 0;
            long nGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate);
            // nGuid is 0 for an unowned hero; the list is still fetched so the slots can show the
            // skills.
            m_skilldatas = ModelLayer.Instance.skillModelData.GetShowSkill(iTemplate, nGuid);
            if(m_skilldatas == null)
            {
                return;
            }
            m_heroGuid = nGuid;

            m_list.Clear();
            // Reset before the loop because CalculateConsume adds to the count rather than
            // assigning it.
            m_consume.count = 0;
            for (int i = 0; i < m_skilldatas.Count; i++)
            {
                SkillData skilldata = m_skilldatas[i];
                if (skilldata == null)
                {
                    continue;
                }
                // With sample m_ntype 2 the skill lands in slot 1; types beyond four are skipped
                // and contribute no cost or id.
                var index = skilldata.levelBaseData.configData.m_ntype - 1;
                if (index < uGUI_SkillUnits.Length)
                {
                    m_list.Add(skilldata.skill_id);
                    CalculateConsume(skilldata);
                    // After the loop this holds the level of the last slotted skill, which the
                    // max-level checks below use.
                    iSkillLevel = skilldata.level;
                    uGUI_SkillUnits[index].SetView(skilldata);

                    // The header level label is overwritten each pass, so it ends up showing the
                    // last slotted skill's level.
                    txt_dengji_h34_t1.text = string.Format("Lv.{0}", skilldata.level);

                    // Only the first list entry can become the default detail skill, and only if
                    // it was slotted.
                    if (i == 0)
                    {
                        _currentSkillData = skilldata;
                    }
                }
            }

            SetPassiveSkillInfo(iTemplate);

            if (cont_SkillDetail.gameObject.activeSelf)
            {
                SetSkillDetailInfo(_currentSkillData);
            }

            // Unowned hero: show the convert button and skip all cost and upgrade state.
            if(nGuid == 0)
            {
                btn_convert.Visible();
                cont_shengjiPt.Visible(false);
                return;
            }
            cont_shengjiPt.Visible();
            btn_convert.Visible(false);

            m_consume.UpdateItemData(false);
            var baseSpriteName = UEItemIcon.GetAtlasNameByType(m_consume.m_nType);
            _parent.SetSprite(_skillConsumImage, baseSpriteName, m_consume.m_strIcon, false);
            long has = ModelLayer.Instance.bagModel.GetItemCountItemId(m_consume.m_nItemID);
            string itemStr;
            // Stock is drawn green when it covers the summed cost, red otherwise; the label then
            // reads "stock/cost".
            if (has >= m_consume.count)
            {
                itemStr = string.Format("<color=#008000>{0}</color>", has);
            }
            else
            {
                itemStr = string.Format("<color=#FF0000>{0}</color>", has);
            }

            txt_shuzhi_h30.text = string.Format("{0}/{1}", itemStr, m_consume.count);

            int nMaxStar = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, AttrID.eDef_Buddy_OrangeStarMax);
            // nMaxSkillLevel is the skill level of break state 3; nMaxLevel is the skill level
            // allowed at the hero's own maximum star.
            int nMaxSkillLevel = DataLayer.Instance.roleData.GetTblBuddyBreakState(3).m_nskillLevel;
            int nMaxLevel = DataLayer.Instance.roleData.GetTblBuddyBreakState(nMaxStar).m_nskillLevel;

            txt_shengjiText.text = DataLayer.Instance.languageData.GetLanguageUIText("KEY_hero_skill_up");
            // The break-state-3 cap is tested first, so if both caps equal the level, the
            // max-level text wins over the limit label.
            if (iSkillLevel == nMaxSkillLevel)
            {
                //技能升到最大等级技能
                cont_consumer.Visible(false);
                txt_level_limit.Visible(false);
                btn_shengji.SetGray(true, true);
                // Greying alone keeps the button clickable; turning off raycastTarget stops the
                // click too.
                btn_shengji.GetComponent<Image>().raycastTarget = false;

                txt_shengjiText.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_MaxLevel_Desc");
                
            }
            else if (iSkillLevel == nMaxLevel)
            {
                cont_consumer.Visible(false);
                txt_level_limit.Visible();
                btn_shengji.SetGray(true, true);
                btn_shengji.GetComponent<Image>().raycastTarget = false;
            }
            else
            {
                txt_level_limit.Visible(false);
                cont_consumer.Visible();
                // Below every cap, the button is enabled only when the bag covers the full
                // combined cost.
                if (has < m_consume.count)
                {
                    btn_shengji.SetGray(true, true);
                    btn_shengji.GetComponent<Image>().raycastTarget = false;
                }
                else
                {
                    btn_shengji.SetGray(false, true);
                    btn_shengji.GetComponent<Image>().raycastTarget = true;
                }
            }


            // Registers the red-point marker under the key Role.{template} with a condition tied
            // to this template, then refreshes it.
            RedPointManager.Instance().InsertRedPoint($"Role.{iTemplate}", "SkillBtn",
                UIExtention.FindChildGO(btn_shengji.transform, "hongdian"), new RoleSkillUpCondition(iTemplate)).Refresh();
        }

        /// <summary>
        /// Picks the passive for the hero's star from the template's passive list and sets its
        /// icon.
        /// </summary>
        public void SetPassiveSkillInfo(int templateid)
        {
            BuddyJH buddyJHData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateid);
            if (buddyJHData == null)
            {
                return;
            }
            var starAttrId = 6;
            // Star level read through attribute 6; unowned heroes go through the same call.
            var iStarLv = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(templateid, starAttrId);
            List<string> PassiveIDs = buddyJHData.passiveIDs;
            // Each entry is "star;passiveId". The first entry is the default, then each entry
            // whose star the hero has reached replaces it, so the last reached entry wins; with
            // sample entries 1, 3 and 5 and star 4 the second id is kept.
            for (int i = 0; i < PassiveIDs.Count; i++)
            {
                string[] item = PassiveIDs[i].Split(';');
                int starLv = int.Parse(item[0]);
                int PassiveId = int.Parse(item[1]);

                if (i == 0)
                {
                    _passiveid = PassiveId;
                }

                if (starLv <= iStarLv)
                {
                    _passiveid = PassiveId;
                }
            }
            // Both a missing table entry and a null first row leave the icon unchanged.
            if (tablemgr.Instance.g_oTblPassiveSkill.Get(_passiveid) == null)
            {
                return;
            }
            var passiveInfo = tablemgr.Instance.g_oTblPassiveSkill.Get(_passiveid)[0];
            if (passiveInfo == null)
            {
                return;
            }
            _parent.SetSprite(img_passiveskillIcon, "icon_skill_atlas", passiveInfo.m_strIcon, false);
        }

        /// <summary>
        /// Base attribute used to scale skill descriptions: owned heroes use live attribute 3001,
        /// unowned ones use template base attribute 1001; 0 if none is found.
        /// </summary>
        long GetHeroAttr(int iTemplate)
        {
            long nAttr = 0;
            long nGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate);
            if (nGuid != 0)
            {
                List<AttrStructTemp> attr = ModelLayer.Instance.heroModel.GetOneHeroAttrAll(nGuid, AttrType.eAttrDef);
                if (attr == null)
                {
                    return 0;
                }
                for (int i = 0; i < attr.Count; i++)
                {
                    AttrStructTemp item = attr[i];
                    if (item.attrId == 3001)
                    {
                        nAttr = item.attrValue;
                        break;
                    }
                }
            }
            else
            {
                BuddyJH pTemplate = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
                for (int i = 0; i < pTemplate.baseAttrList.Count; i++)
                {
                    if (pTemplate.baseAttrList[i].nKey == 1001)
                    {
                        nAttr = pTemplate.baseAttrList[i].nValue;
                        break;
                    }
                }
            }
            return nAttr;
        }

        /// <summary>
        /// Shows one tag icon per ';'-separated part, up to five, and fills the matching text
        /// labels with localized strings.
        /// </summary>
        void SetTagVisible(string tag)
        {
            string[] container = tag.Split(';');

            img_biaoqian_jineng1.Visible(container.Length >= 1);
            img_biaoqian_jineng2.Visible(container.Length >= 2);
            img_biaoqian_jineng3.Visible(container.Length >= 3);
            img_biaoqian_jineng4.Visible(container.Length >= 4);
            img_biaoqian_jineng5.Visible(container.Length >= 5);
            // Text labels are only written for one to five parts; with more than five, all five
            // icons show but no labels change.
            if (container.Length == 1)
            {
                txt_dingwei_h28.text = DataLayer.Instance.languageData.GetLanguageText(container[0]);
            }
            else if (container.Length == 2)
            {
                txt_dingwei_h28.text = DataLayer.Instance.languageData.GetLanguageText(container[0]);
                txt_dingwei_h28_1.text = DataLayer.Instance.languageData.GetLanguageText(container[1]);
            }
            else if (container.Length == 3)
            {
                txt_dingwei_h28.text = DataLayer.Instance.languageData.GetLanguageText(container[0]);
                txt_dingwei_h28_1.text = DataLayer.Instance.languageData.GetLanguageText(container[1]);
                txt_dingwei_h28_2.text = DataLayer.Instance.languageData.GetLanguageText(container[2]);
            }
            else if (container.Length == 4)
            {
                txt_dingwei_h28.text = DataLayer.Instance.languageData.GetLanguageText(container[0]);
                txt_dingwei_h28_1.text = DataLayer.Instance.languageData.GetLanguageText(container[1]);
                txt_dingwei_h28_2.text = DataLayer.Instance.languageData.GetLanguageText(container[2]);
                txt_dingwei_h28_3.text = DataLayer.Instance.languageData.GetLanguageText(container[3]);
            }
            else if (container.Length == 5)
            {
                txt_dingwei_h28.text = DataLayer.Instance.languageData.GetLanguageText(container[0]);
                txt_dingwei_h28_1.text = DataLayer.Instance.languageData.GetLanguageText(container[1]);
                txt_dingwei_h28_2.text = DataLayer.Instance.languageData.GetLanguageText(container[2]);
                txt_dingwei_h28_3.text = DataLayer.Instance.languageData.GetLanguageText(container[3]);
                txt_dingwei_h28_4.text = DataLayer.Instance.languageData.GetLanguageText(container[4]);
            }
        }

        /// <summary>
        /// Switches the shared detail panel to passive mode and fills it for the hero's current
        /// star.
        /// </summary>
        public void SetPassiveDetail()
        {
            cont_jinengshuoming.Visible(false);
            cont_beidongshuoming.Visible();
            txt_tishi_h30_t2.Visible();

            BuddyJH buddyJHData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(_parent.m_curiTemplate);
            if (buddyJHData == null)
            {
                return;
            }
            // Star is read through attribute 7 and raised to at least 1 before conversion.
            int iStarLv = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(_parent.m_curiTemplate, 7);
            if(iStarLv == 0)
            {
                iStarLv = 1;
            }
            //传入指定星级，返回绝对值星级
            int temp = DataLayer.Instance.roleData.GetCurIndexStar(iStarLv, 1);
            List<string> PassiveIDs = buddyJHData.passiveIDs;
            int level = 0;
            int maxPassiveid = 0;
            int maxStarLv = 0;
            // level counts how many entries the hero has reached, and the last entry supplies the
            // top passive and its star requirement; with sample stars 1, 3, 5 and converted star
            // 3, level is 2 and the prompt names star 5.
            for (int i = 0; i < PassiveIDs.Count; i++)
            {
                string[] item = PassiveIDs[i].Split(';');

                int starLv = int.Parse(item[0]);
                int PassiveId = int.Parse(item[1]);
                maxPassiveid = PassiveId;
                maxStarLv = starLv;
                if (starLv <= temp)
                {
                    _passiveid = PassiveId;
                    level++;
                }
            }

            // _passiveid is not cleared at the start of this method, so when no entry is reached
            // it keeps the value set by SetPassiveSkillInfo or an earlier call.
            if (_passiveid == 0)
            {
                return;
            }
            if (tablemgr.Instance.g_oTblPassiveSkill.Get(_passiveid) == null)
            {
                return;
            }
            Tableload.StrucCTblPassiveSkill passiveInfo = tablemgr.Instance.g_oTblPassiveSkill.Get(_passiveid)[0];

            SetTagVisible(passiveInfo.m_strBtnDesc);

            txt_dengji_h34_t2.text = string.Format("Lv.{0}", level);
            // Reaching the last entry shows the max text; otherwise the prompt quotes the last
            // entry's star requirement.
            if (maxPassiveid == _passiveid)
            {
                txt_tishi_h30_t2.text = DataLayer.Instance.languageData.GetLanguageText("key_PassiveSkill_Max");
            }
            else
            {
                var temp1 = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_CopyItemRemakeStarLv_Desc"), maxStarLv);
                string desc = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_NextPassive_Desc"), temp1);
                txt_tishi_h30_t2.text = desc;
            }


            txt_name_h44_t1.text = DataLayer.Instance.languageData.GetLanguageText(passiveInfo.m_strName);
            txt_shuoming_h30_t2.text = DataLayer.Instance.languageData.GetLanguageText(passiveInfo.m_strDesc);
        }

        /// <summary>
        /// Fills the detail panel for an active skill, or defers to the passive view when
        /// _skillIndex is negative.
        /// </summary>
        public void SetSkillDetailInfo(GameModel.SkillData _skilldata)
        {
            if (_skillIndex < 0)
            {
                SetPassiveDetail();
                return;
            }
            if (_skilldata == null)
            {
                return;
            }

            cont_jinengshuoming.Visible();
            cont_beidongshuoming.Visible(false);
            txt_tishi_h30_t2.Visible(false);

            // Stored so a later SetView can refresh the same skill.
            _currentSkillData = _skilldata;

            cont_SkillDetail.Visible();


            txt_dengji_h34_t2.text = string.Format("Lv.{0}", _skilldata.level);


            txt_name_h44_t1.text = DataLayer.Instance.languageData.GetLanguageText(_skilldata.levelBaseData.configData.m_strLanguageName);
            SetTagVisible(_skilldata.levelBaseData.configData.m_strBtnDesc);

            string temp = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_ChatRecordingTime_Desc");
            txt_time_h30_t1.text = string.Format(temp, _skilldata.levelBaseData.configData.m_nCD);

            string temp1 = DataLayer.Instance.languageData.GetLanguageText("key_energyConsum_Num");
            txt_xiaohao_h30_t1.text = string.Format(temp1, _skilldata.levelBaseData.configData.m_nCostMp);
            // The skill's element type is cast to FiveElements to choose the element icon.
            _parent.SetSprite(img_cmn_icon_tu01_size60, "uicommon_atlas", IconPluginView.GetUGUIMidFiveElementSpName((FiveElements)_skilldata.levelBaseData.configData.m_nEleType), false);

            int nDevelopID = _skilldata.levelBaseData.configData.m_nDevelopID;
            int curLevel = _skilldata.level;
            long attr = GetHeroAttr(_parent.m_curiTemplate);
            // Description figures come from the develop row for the skill's current level, not the
            // next one.
            SkillLevelDevelop skillLevelDevelop = DataLayer.Instance.skillLevelTplata.GetSkillLevelDevelop(nDevelopID, curLevel);
            if (skillLevelDevelop == null)
            {
                return;
            }

            // Value is the base attribute times s_percent over 10000, plus s_value; with attr
            // 2000, s_percent 1500 and s_value 30 the result is 330, passed as the first format
            // argument.
            var value = attr * skillLevelDevelop.s_percent / 10000 + skillLevelDevelop.s_value;
            txt_shuoming_h30_t2.text = string.Format(DataLayer.Instance.languageData.GetLanguageText(_skilldata.levelBaseData.configData.m_strLanguageDescription), value);
        }

        /// <summary>
        /// The panel is visible only for the skill view type; switching away also collapses the
        /// detail panel.
        /// </summary>
        public void SetVisible(OptimizedCardType oType)
        {
            if(_obj == null)
            {
                return;
            }
            _obj.Visible(oType == OptimizedCardType.SkillViewType);
            if(oType != OptimizedCardType.SkillViewType)
            {
                cont_SkillDetail.Visible(false);
            }
        }


        /// <summary>
        /// Clears both effects before turning them on again.
        /// </summary>
        public void ShowEffect()
        {
            //清掉所有技能的特效
            HideEffect();
            // A destroyed Unity object compares false here, so a missing effect child is skipped.
            if (_effect1)
            {
                _effect1.SetActive(true);
            }
            if (_effect2)
            {
                _effect2.SetActive(true);
            }
        }

        public void HideEffect()
        {
            if (_effect1)
            {
                _effect1.SetActive(false);
            }
            if (_effect2)
            {
                _effect2.SetActive(false);
            }
        }
    }

}
