/*
 * Fills the skill tip panel with the localized name and level, cooldown, energy cost, trigger
 * text, a damage-filled description and the next level's damage value, then anchors the panel at a
 * world point. SetView reads a base value through GetHeroAttr. That method prefers the owned
 * hero's total attributes and falls back to the template's base attributes when the template has
 * no owned hero. Damage for the current and next level comes from level-develop rows keyed by the
 * skill's develop id and level.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class SkillBaseInfo : UE_skillbase_tips
    {
        public SkillBaseInfo(GameObject go)
        {
            Create(go);
        }

        /// <summary>
        /// 获得伙伴属性
        /// </summary>
        /// <param name="iTemplate"></param>
        /// <returns></returns>
        private long GetHeroAttr(int iTemplate)
        {
            long nAttack = 0;
            // A zero guid means no owned hero for this template, which sends the lookup to the
            // template branch below.
            long HeroID = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate);
            //执行伙伴
            if (HeroID != 0)
            {
                List<GameModel.AttrStructTemp> hero = GameModel.ModelLayer.Instance.heroModel.GetOneHeroAttrAll(HeroID, GameData.AttrType.Attr_Total);
                //这里效率很低呀
                if (hero == null)
                {
                    nAttack = 0;//基础攻击力
                    return nAttack;
                }

                // Takes the first entry with id 3001; if none matches, the result stays 0.
                for (int i = 0; i < hero.Count; i++)
                {
                    GameModel.AttrStructTemp tmp = hero[i];
                    if (tmp.attrId == 3001)
                    {
                        nAttack = tmp.attrValue;
                        break;
                    }
                }
            }
            else
            {
                GameData.BuddyJH jhData = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
                // The null check sits in the loop condition, so a missing template row skips the
                // loop and returns 0. Only key 1001 is read.
                for (int i = 0; jhData != null && i < jhData.baseAttrList.Count; i++)
                {
                    if (jhData.baseAttrList[i].nKey == 1001)
                    {
                        nAttack = jhData.baseAttrList[i].nValue;
                        break;
                    }
                }
            }

            return nAttack;
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="skillData"></param>
		public void SetView(GameModel.SkillData skillData, int itemplate = 0)
        {
            this.txt_name.text = GameData.DataLayer.Instance.languageData.GetLanguageText(skillData.levelBaseData.configData.m_strLanguageName) +
               string.Format("  Lv.{0}", skillData.level);
            // Both format strings come from the language table and receive the configured cooldown
            // and energy cost as argument {0}.
            string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_ChatRecordingTime_Desc");
            this.txt_coolDownTime.text = string.Format(str, skillData.levelBaseData.configData.m_nCD);
            string strSkillConsum = GameData.DataLayer.Instance.languageData.GetLanguageText("key_energyConsum_Num");
            this.txt_skillConsumei.text = string.Format(strSkillConsum, skillData.levelBaseData.configData.m_nCostMp) ;
            this.txt_qishou_h22.text = GameData.DataLayer.Instance.languageData.GetLanguageText(skillData.levelBaseData.configData.m_strBtnDesc);
            //伤害
            int developID = skillData.levelBaseData.configData.m_nDevelopID;
            int level = skillData.level;
            int nextLevel = skillData.level + 1;
            long hurt = GetHeroAttr(itemplate);

            // A missing row for the current level returns before the description and next-level
            // texts are touched, so they keep whatever the previous showing set.
            GameData.SkillLevelDevelop curData = GameData.DataLayer.Instance.skillLevelTplata.GetSkillLevelDevelop(developID, level);
            if (curData == null)
            {
                return;
            }

            // s_percent is scaled by 10000. With attribute 2000, s_percent 15000 and s_value 100,
            // 2000*15000/10000 = 3000, plus 100 gives 3100. The division is integer and drops
            // fractions.
            long nSkillDamage = hurt * curData.s_percent / 10000 + curData.s_value;
            string str1= GameData.DataLayer.Instance.languageData.GetLanguageText(skillData.levelBaseData.configData.m_strLanguageDescription);
            this.txt_skillDesc.text = string.Format(str1, nSkillDamage);

            GameData.SkillLevelDevelop nextData = GameData.DataLayer.Instance.skillLevelTplata.GetSkillLevelDevelop(developID, nextLevel);
            //当前是否已经满级
            if (nextData == null)
            {
                this.txt_Attack.Visible(false);
                this.txt_NextLevel.Visible(false);
                return;
            }
            this.txt_NextLevel.Visible(true);
            this.txt_Attack.Visible(true);

            // Uses the same attribute value as the current level, so only the row's percent and
            // flat value differ between the two numbers. txt_Attack is only made visible; its text
            // is not set here.
            long nextSkillDamage = hurt * nextData.s_percent / 10000 + nextData.s_value;

            this.txt_NextLevel.text = nextSkillDamage.ToString();
        }

        /// <summary>
        /// 设置锚点及坐标
        /// </summary>
        /// <param name="pos"></param>
        public void SetPivot(Vector3 pos)
        {
            // The panel is pivoted on the corner that matches the point's screen quarter, then the
            // whole tip object is moved to the world point, so the panel opens toward the screen
            // centre.
            int nW = Screen.width / 2;
            int nH = Screen.height / 2;
            Vector3 vv = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera.WorldToScreenPoint(pos);
            //左下
            if (vv.x <= nW && vv.y <= nH)
            {
                this.img_buff_Panel.GetComponent<RectTransform>().pivot = new Vector2(0, 0.0f);
                this.img_buff_Panel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //右下
            else if (vv.x > nW && vv.y <= nH)
            {
                this.img_buff_Panel.GetComponent<RectTransform>().pivot = new Vector2(1, 0.0f);
                this.img_buff_Panel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //左上
            else if (vv.x <= nW && vv.y > nH)
            {
                this.img_buff_Panel.GetComponent<RectTransform>().pivot = new Vector2(0, 1f);
                this.img_buff_Panel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            //右上
            else if (vv.x > nW && vv.y > nH)
            {
                this.img_buff_Panel.GetComponent<RectTransform>().pivot = new Vector2(1, 1f);
                this.img_buff_Panel.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }

            this.m_objUI.transform.position = pos;
        }
    }
}
