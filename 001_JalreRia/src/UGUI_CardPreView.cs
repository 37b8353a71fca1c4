/*
 * Fills a card preview panel for one hero template. The constructor caches six star images and
 * four skill slots. SetView writes the name, quality and element sprites, stars, player level,
 * training state, fight power and shield-breaker text, then calls SetMainAttr for attack, HP and
 * defence and SetSkill for the skill slots. Owned heroes show live values; unowned ones (guid 0)
 * show template values and the lock image. SetView also stores a tips string that the info
 * button's click handler reads later.
 */
using System;
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;
using Tableload;

namespace JalreRia
{
    public class UGUI_CardPreView : UE_cardDetails
    {
        private GameObject m_obj;
        private UGUI_optimizedRoleView m_parent;
        /// <summary>
        /// Holds segments 1 and 2 of the shieldBreaker string from the most recent SetView whose
        /// string had at least three segments; it starts empty.
        /// </summary>
        private string TipsStr = "";
        /// <summary>
        /// Opens the common middle tips with the guid of the parent's current template; the guid is
        /// 0 when that template has no owned hero.
        /// </summary>
        public override void On_ClickBtn_xiangqing(GameObject btnGo)
        {
            long guid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_parent.m_curiTemplate);
            Messenger.Broadcast<string, object>(DgMsgID.Open, "UICommonMiddleTipsCtrl", guid);
        }

        /// <summary>
        /// Info-button handler: semicolons in TipsStr become commas, e.g. "a;b" becomes "a,b", and
        /// the text opens as a CommonDesc tip placed at the button.
        /// </summary>
        private void OnClick(UnityEngine.GameObject go)
        {
            RoleTipsInfo info = new RoleTipsInfo();
            info.iTemplateID = 0;
            info.tipsInfo = this.TipsStr.Replace(";", ",");
            info.TipsType = TipsType.CommonDesc;
            info.v = go.transform.position;
            Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_SkillTipsCtrl", info);
            return;
        }

        /// <summary>
        /// One skill slot of the preview; a click opens a skill tip for whichever SkillData was
        /// passed to SetView most recently.
        /// </summary>
        private class PreCardSkillItem : UE_cardSkillItem1
        {
            private UGUI_optimizedRoleView _roleView;
            private UGUI_CardPreView _preView;
            private SkillData m_skillData;
            /// <summary>
            /// The tip is placed at the event's selectedObject, not at a fixed widget.
            /// </summary>
            private void OnClick(UnityEngine.EventSystems.BaseEventData go)
            {
                RoleTipsInfo info = new RoleTipsInfo();
                info.iTemplateID = _preView.m_parent.m_curiTemplate;
                info.tipsInfo =  this.m_skillData;
                info.TipsType = TipsType.SkillTips;
                info.v = go.selectedObject.transform.position;
                Messenger.Broadcast<string, object>(DgMsgID.Open, "UGUI_SkillTipsCtrl", info);
                return;
            }

            /// <summary>
            /// The click is bound on the child named "jinengdi_size80", not on the root object.
            /// </summary>
            public PreCardSkillItem(UnityEngine.GameObject obj, UGUI_CardPreView parent, UGUI_optimizedRoleView _parent)
            {
                this.Create(obj);
                UEGUI.UETMPButton jiancheng = obj.FindChild<UETMPButton>("jinengdi_size80");
                this._roleView = _parent;
                this._preView = parent;
                jiancheng.AddClickAction(this.OnClick);
            }

            /// <summary>
            /// A null skill leaves the slot showing what it had before; otherwise the skill is
            /// stored for the click handler.
            /// </summary>
            public void SetView(SkillData skillData)
            {
                if (skillData == null)
                {
                    return;
                }
                this.m_skillData = skillData;
                this._roleView.SetSprite(this.img_jineng01, "icon_skill_atlas", skillData.levelBaseData.configData.m_strIcon);
                this.txt_dengji_h28.text = "Lv." + skillData.level;
            }
        }

        /// <summary>
        /// Star images, filled in the constructor by name and shown or hidden by the star count.
        /// </summary>
        UEGUI.UEImage[] m_stars = new UEGUI.UEImage[6];
        /// <summary>
        /// Skill slots indexed by skill type minus one; see SetSkill.
        /// </summary>
        PreCardSkillItem[] m_preCardSkill = new PreCardSkillItem[4];

        public UGUI_CardPreView(GameObject obj, UGUI_optimizedRoleView parent)
        {
            this.Create(obj);
            m_obj = obj;
            m_parent = parent;

            // Names are 1-based: i = 0 looks up "xing_big02_01" and i = 5 looks up
            // "xing_big02_06".
            for (int i = 0; i < m_stars.Length; i++)
            {
                m_stars[i] = cont_xingiji_big02.transform.FindChild<UEImage>(string.Format("xing_big02_0{0}", i + 1));
            }

            for (int i = 0; i < m_preCardSkill.Length; i++)
            {
                // Slots are the children cardSkillItem1 to cardSkillItem4 under cont_jineng.
                m_preCardSkill[i] = new PreCardSkillItem(cont_jineng.transform.FindChildGO(string.Format("cardSkillItem{0}", i + 1)), this, m_parent);
            }
            this.btn_xinxi.AddClickAction(OnClick);
            return;
        }

        /// <summary>
        /// Places each shown skill into the slot given by its config type minus one, so type 1 goes
        /// to slot 0. Types past the last slot are skipped, and slots that get no skill keep their
        /// earlier contents.
        /// </summary>
        private void SetSkill(int iTemplate, long heroGuid)
        {
            List<SkillData> skillData = ModelLayer.Instance.skillModelData.GetShowSkill(iTemplate, heroGuid);
            if (skillData == null)
            {
                return;
            }
            for (int i = 0; i < skillData.Count; i++)
            {
                SkillData d = skillData[i];
                if (d == null)
                {
                    continue;
                }
                int idx = d.levelBaseData.configData.m_ntype - 1;
                if (idx >= this.m_preCardSkill.Length)
                {
                    continue;
                }
                m_preCardSkill[idx].SetView(d);
            }
            return;
        }

        /// <summary>
        /// Unowned heroes (guid 0) read base stats from the template's baseAttrList, keyed by
        /// PlayerAttrID. Owned heroes read the "being" attributes from the hero model, keyed by
        /// AttrID. A stat that is not found stays 0, and when a key repeats, the later entry wins.
        /// </summary>
        private void SetMainAttr(long heroGuid, BuddyJH jhData)
        {
            long attr = 0;
            long hp = 0;
            long def = 0;

            if (heroGuid == 0)
            {
                for (int i = 0; i < jhData.baseAttrList.Count; i++)
                {
                    if (jhData.baseAttrList[i].nKey == (int)PlayerAttrID.CB_HPMAX)
                    {
                        hp = jhData.baseAttrList[i].nValue;
                    }
                    else if (jhData.baseAttrList[i].nKey == (int)PlayerAttrID.CB_NATK)
                    {
                        attr = jhData.baseAttrList[i].nValue;
                    }
                    else if (jhData.baseAttrList[i].nKey == (int)PlayerAttrID.CB_NDEF)
                    {
                        def = jhData.baseAttrList[i].nValue;
                    }
                }
            }
            else
            {
                List<AttrStructTemp> attrList = ModelLayer.Instance.heroModel.GetOneHeroAttrAll(heroGuid, AttrType.being);
                if (attrList == null)
                {
                    // A null attribute list returns before any text is written, so the previous
                    // values stay on screen.
                    return;
                }
                for (int i = 0; i < attrList.Count; i++)
                {
                    AttrStructTemp d = attrList[i];
                    if (d.attrId == (int)AttrID.ATTR_ATK)
                    {
                        attr = d.attrValue;
                    }
                    else if (d.attrId == (int)AttrID.ATTR_HP)
                    {
                        hp = d.attrValue;
                    }
                    else if (d.attrId == (int)AttrID.ATTR_DEF)
                    {
                        def = d.attrValue;
                    }
                }
            }
            this.txt_gongjili_h34.text = attr.ToString();
            this.txt_shengmingzhi_h34.text = hp.ToString();
            this.txt_fangyuzhi_h34.text = def.ToString();
        }

        /// <summary>
        /// Refreshes the whole preview for iTemplate; missing template records return before
        /// anything is written.
        /// </summary>
        public void SetView(int iTemplate)
        {
            long heroGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate);

            BuddyJH jhData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
            HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(iTemplate);
            if (jhData == null || heroData == null)
            {
                return;
            }
            // nFive defaults to 1 when shieldBreaker is empty or has fewer than three segments.
            int nFive = 1;
            if (string.IsNullOrEmpty(jhData.shieldBreaker) == false)
            {
                // Expected shape "n;a;b": for "2;x;y", nFive is 2, TipsStr becomes "x;y", and the
                // label uses key "key_ShieldBreaker_2".
                string[] seg = jhData.shieldBreaker.Split(';');
                if (seg.Length > 2)
                {
                    nFive = int.Parse(seg[0]);
                    TipsStr =string.Format("{0};{1}", seg[1], seg[2]);  
                }
            }

            this.txt_name_h40.text = DataLayer.Instance.languageData.GetLanguageText(jhData.strName);
            this.m_parent.SetSprite(this.img_pinzhi03_zhong, "uicommon_atlas", IconPluginView.GetQulityMarkSp(jhData.grade));
            this.m_parent.SetSprite(this.img_Five, "uicommon_atlas", IconPluginView.GetUGUIMidFiveElementSpName((FiveElements)heroData.nFiveElements));
            int nCardStarLevel = ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, (int)CBAttrID.CB_GORDE);       //卡牌星级
            int nStar = DataLayer.Instance.roleData.GetCurIndexStar(nCardStarLevel, 1);                          //计算当前星级   
            this.txt_dengji_h30.text = string.Format("LV.{0}", ModelLayer.Instance.playerModel.GetPlayerAttrInt((GameData.PlayerAttrID)103));
            int nCardStateId = ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, (AttrID)113);         //卡牌修行状态的id
            StrucCTblBuddyBreakState buddyBreakData = tablemgr.Instance.g_oTblBuddyBreakState.Get(nCardStateId);   //卡牌数据
            if (buddyBreakData != null)
            {
                this.txt_xiuxing_h30.text = DataLayer.Instance.languageData.GetLanguageText(buddyBreakData.m_strstateName);
            }

            // Fight power is read only for an owned hero; otherwise "0" is shown.
            this.txt_zhanlizhi_h40.text = heroGuid != 0 ? ModelLayer.Instance.heroModel.FindHeroByGuid(heroGuid).fight.ToString() : "0";
            this.txt_podunzhi_h34.text = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_ShieldBreaker_{0}", nFive));
            // Stars with index below nStar are shown; nStar 3 shows the first three and hides the
            // other three.
            for (int i = 0; i < this.m_stars.Length; i++)
            {
                this.m_stars[i].Visible(i < nStar, true);
            }
            // Attributes and skills both use the guid found above, so an unowned hero shows
            // template stats.
            SetMainAttr(heroGuid, jhData);
            SetSkill(iTemplate, heroGuid);
            this.img_lock.Visible(heroGuid == 0, true);
        }

        public void SetVisible(OptimizedCardType oType)
        {
            if (m_obj == null)
            {
                return;
            }
            this.m_obj.Visible(oType == OptimizedCardType.PreViewType, true);
        }
    }
}
