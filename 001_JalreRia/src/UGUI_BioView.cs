/*
 * Fills a biography panel for one hero template. It finds the owned hero's guid, looks up the
 * buddy and hero template records, and writes the name, quality and five-element sprites, player
 * level, description, training-state name and three 0–5 ratings shown as sliders. Sprites are
 * loaded through the parent role view. SetVisible shows the panel only when the parent asks for
 * the BioViewType card type.
 */
using System;
using Global;
using GameData;
using GameModel;
using UEGUI;
using Tableload;

namespace JalreRia
{
    public class UGUI_BioView : UE_bioDetails
    {
        private UnityEngine.GameObject m_obj;
        private UGUI_optimizedRoleView m_parent;

        /// <summary>
        /// Create(obj) binds the generated widget fields to obj, so it must run before any field is
        /// used; the parent is kept for sprite loading.
        /// </summary>
        public UGUI_BioView(UnityEngine.GameObject obj, UGUI_optimizedRoleView parernt)
        {
            this.Create(obj);
            m_obj = obj;
            m_parent = parernt;
        }

        public void SetView(int iTemplate)
        {
            long heroGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate);
            // The lock is updated before the null check, so it reflects ownership even when
            // template data is missing; a guid of 0 means the template has no owned hero.
            this.img_lock.Visible(heroGuid == 0, true);
            BuddyJH jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
            HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(iTemplate);
            // If either record is missing, the remaining texts and sliders keep whatever the
            // previous SetView wrote.
            if (jhData == null || heroData == null)
            {
                return;
            }
            this.txt_name_h40.text = DataLayer.Instance.languageData.GetLanguageText(jhData.strName);
            this.m_parent.SetSprite(this.img_pinzhi03_zhong, "uicommon_atlas", IconPluginView.GetQulityMarkSp(jhData.grade));
            this.m_parent.SetSprite(this.img_huo_big, "uicommon_atlas", IconPluginView.GetUGUIMidFiveElementSpName((FiveElements)heroData.nFiveElements));
            // The level shown is a player attribute, not the hero's own level.
            this.txt_dengji_h30.text = string.Format("LV.{0}", ModelLayer.Instance.playerModel.GetPlayerAttrInt((GameData.PlayerAttrID)103));
            this.txt_jianjieshuoming_h30.text = DataLayer.Instance.languageData.GetLanguageText(jhData.strBuddyDesc);
            int nCardStateId = (int)ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, (AttrID)113);         //卡牌修行状态的id
            StrucCTblBuddyBreakState buddyBreakData = tablemgr.Instance.g_oTblBuddyBreakState.Get(nCardStateId);   //卡牌数据
            // With no break-state row for this id, txt_xiuxing_h30 keeps its previous text.
            if (buddyBreakData != null)
            {
                this.txt_xiuxing_h30.text = DataLayer.Instance.languageData.GetLanguageText(buddyBreakData.m_strstateName);
            }
            // buddyBrief holds a language key followed by three integers, separated by semicolons;
            // for example "k;3;5;2" gives key k, melee 3, destine 5, strategy 2.
            string[] brief = jhData.buddyBrief.Split(';');

            // At least four segments are needed; int.Parse throws if a numeric segment is not a
            // number.
            if (brief.Length > 3)
            {
                string desc = DataLayer.Instance.languageData.GetLanguageText(brief[0]);
                this.txt_tesemiaoshu_h30.text = desc;

                int melee = int.Parse(brief[1]);
                int destine = int.Parse(brief[2]);
                int strategy = int.Parse(brief[3]);

                // Each 0–5 rating is divided by 5 to fit a 0–1 slider, e.g. strategy 2 gives 0.4
                // on slider_caozuo; destine drives slider_jingji and melee drives slider_fuben.
                slider_caozuo.value = strategy / 5f;
                slider_jingji.value = destine / 5f;
                slider_fuben.value = melee / 5f;
                return;

            }

            // Reached only when buddyBrief has fewer than four segments; the description and
            // sliders are left unchanged.
            LSLog.LogError("Array Length Error");
        }

        public void SetVisible(OptimizedCardType oType)
        {
            if (m_obj == null)
            {
                return;
            }
            this.m_obj.Visible(oType == OptimizedCardType.BioViewType, true);
        }
    }
}
