/*
 * Shows a preview of one hero: a half-body portrait, a quality frame, up to two tag labels, the
 * hero's name and four skill icons with their names, plus an optional claim-day badge. Show stores
 * a template id and a preview type from an object array. Nothing is drawn until the resource
 * bundle finishes loading; after that, isLoaded makes each later Show redraw at once. ShowView
 * sets the badge, then RefreshView builds the sorted skill list that the four click handlers later
 * index into.
 */
using UEGUI;
using System;
using DG.Tweening;
using Global;
using GameData;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;
using GameModel;

namespace JalreRia
{
    public class UGUI_GeneralPreviewPanel : UE_seven_login_hero
    {
        public struct SkillItem
        {
            public UISprite sprIcon;
            public UILabel labName;
            public SkillData skillData;
        }

        public Transform m_tran;
        SkillModelData skillModel
        {
            get { return ModelLayer.Instance.skillModelData; }
        }
        public SkillTemplateData skillTplData
        {
            get { return DataLayer.Instance.skillTplata; }
        }
        SkillItem[] m_skillItem;
        int m_buddyId;
        int MaxSkill = 4;
        public List<SkillData> list;
        public int m_curBuddyId;
        public GENERAL_PREVIEW_TYPE m_objEnumType;
        public bool isLoaded = false;
        /// <summary>
        /// GetUIObject always returns true, so this override reports success even when m_objUI is
        /// null and no click handlers were bound.
        /// </summary>
        protected override bool OnCreate()
        {
            bool bRet = GetUIObject();
            base.OnCreate();
            return bRet;
        }

        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                // Icon N is bound to the handler that reads list index N-1, matching the order in
                // which RefreshView fills icons from the sorted list.
                img_jineng_icon_1.AddClickAction(On_ClickBtn_jineng1);
                img_jineng_icon_2.AddClickAction(On_ClickBtn_jineng2);
                img_jineng_icon_3.AddClickAction(On_ClickBtn_jineng3);
                img_jineng_icon_4.AddClickAction(On_ClickBtn_jineng4);
            }

            return true;
        }

        public override void Hide()
        {
            //鼠标进出技能按钮，有时不会隐藏技能Tips，所以这里保险一点，面板隐藏时，申请隐藏技能Tips
            DGMsg.Broadcast(DgMsgID.HIDE, "UGUI_SkillTipsCtrl");

            base.Hide();
        }

        public override void Show(object args = null)
        {
            base.Show(args);
            // args must be an object[] with an int template id at index 0 and a
            // GENERAL_PREVIEW_TYPE at index 1, or the casts throw; null args keep the previously
            // stored values.
            if (args != null)
            {
                object[] ob = (object[])args;
                m_curBuddyId = (int)ob[0];
                m_objEnumType = (GENERAL_PREVIEW_TYPE)ob[1];
            }
            // Before the bundle has loaded, Show only stores the values, and ResBundleFinished
            // draws them.
            if(isLoaded==true)
            {
                this.ShowView(m_curBuddyId, m_objEnumType);
            }
        }

        protected override void ResBundleFinished()
        {
            base.ResBundleFinished();
            // Draws only once, on the first bundle completion. For example, Show(new
            // object[]{1001, SECOND_DAY}) before loading leads to ShowView(1001, SECOND_DAY) here.
            if (isLoaded == false)
            {
                this.ShowView(m_curBuddyId, m_objEnumType);
                isLoaded = true;
            }
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        public void ShowView(int buddyId, GENERAL_PREVIEW_TYPE type)
        {
            // An id of 0 leaves m_buddyId and every widget as they were.
            if (buddyId == 0)
            {
                return;
            }
            m_buddyId = buddyId;
            ShowViewByType(type);
            RefreshView();
        }

        public void ShowViewByType(GENERAL_PREVIEW_TYPE type)
        {
            // DEFAULT hides both badges, SECOND_DAY shows only img_mingri, and any other value
            // shows only img_qiri.
            if (type == GENERAL_PREVIEW_TYPE.DEFAULT)
            {
                img_mingri.Visible(false);
                img_qiri.Visible(false);
            }
            else if (type == GENERAL_PREVIEW_TYPE.SECOND_DAY)
            {

                img_mingri.Visible(true);
                img_qiri.Visible(false);
            }
            else
            {

                img_mingri.Visible(false);
                img_qiri.Visible(true);
            }
        }

        void RefreshView()
        {
            SetLanguageSprite(img_mingri, "nobattle", "text_tomorrowlingqu");
            SetLanguageSprite(img_qiri, "nobattle", "text_qirilingqu");

            // The guid is found from the template id, and GetShowSkill receives both.
            long petGuid = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_buddyId);
            list = ModelLayer.Instance.skillModelData.GetShowSkill(m_buddyId, petGuid);
            // Sorts ascending by the config m_ntype through subtraction. For example, types 3 and
            // 1 compare as 2, so the type-1 skill moves first. The lines below index list[0] to
            // list[3], so the list needs at least four entries or the indexing throws.
            list.Sort(delegate (SkillData p1, SkillData p2)
            {
                return p1.levelBaseData.configData.m_ntype - p2.levelBaseData.configData.m_ntype;
            });
            SetSprite(img_jineng_icon_1, "icon_skill_atlas", list[0].levelBaseData.configData.m_strIcon);
            // SetNativeSize resizes the image to the pixel size of the sprite just set.
            img_jineng_icon_1.image.SetNativeSize();
            txt_jinengmingzi_1.text = DataLayer.Instance.languageData.GetLanguageText(list[0].levelBaseData.configData.m_strLanguageName);

            SetSprite(img_jineng_icon_2, "icon_skill_atlas", list[1].levelBaseData.configData.m_strIcon);
            img_jineng_icon_2.image.SetNativeSize();
            txt_jinengmingzi_2.text = DataLayer.Instance.languageData.GetLanguageText(list[1].levelBaseData.configData.m_strLanguageName);

            SetSprite(img_jineng_icon_3, "icon_skill_atlas", list[2].levelBaseData.configData.m_strIcon);
            img_jineng_icon_3.image.SetNativeSize();
            txt_jinengmingzi_3.text = DataLayer.Instance.languageData.GetLanguageText(list[2].levelBaseData.configData.m_strLanguageName);

            SetSprite(img_jineng_icon_4, "icon_skill_atlas", list[3].levelBaseData.configData.m_strIcon);
            img_jineng_icon_4.image.SetNativeSize();
            txt_jinengmingzi_4.text = DataLayer.Instance.languageData.GetLanguageText(list[3].levelBaseData.configData.m_strLanguageName);

            BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_buddyId);
            heroTempData tmpData = DataLayer.Instance.entityTempData.GetheroTempData(m_buddyId);
            // Without a BuddyJH, the skills are already updated but the portrait, quality, tags
            // and name keep their previous content.
            if (buddyJH == null) return;

            SetSprite(img_banshenxiang, "chestshot_atlas", buddyJH.strHalfIcon);

            if (buddyJH != null)
            {
                // Green, blue and purple each show exactly one quality image, and any other grade
                // hides all three.
                img_pinzhi01.Visible(buddyJH.grade == EntityGrade.GREEN);
                img_pinzhi02.Visible(buddyJH.grade == EntityGrade.BLUE);
                img_pinzhi03.Visible(buddyJH.grade == EntityGrade.PURPLE);

                string[] strDesc = buddyJH.strTagDescList.ToArray();
                // One tag fills label 1 and clears label 2. Two or three tags fill both labels,
                // and a third tag is not displayed. Zero or more than three tags clear both
                // labels. Text is written through the UGUITMPHDLabel component, while clearing
                // uses the widget's own text.
                if (strDesc.Length == 1)
                {
                    txt_biaoqian_1.GetComponent<UGUITMPHDLabel>().text = strDesc[0];
                    txt_biaoqian_2.text = "";
                }
                else if (strDesc.Length == 2)
                {
                    txt_biaoqian_1.GetComponent<UGUITMPHDLabel>().text = strDesc[0];
                    txt_biaoqian_2.GetComponent<UGUITMPHDLabel>().text = strDesc[1];
                }
                else if (strDesc.Length == 3)
                {
                    txt_biaoqian_1.GetComponent<UGUITMPHDLabel>().text = strDesc[0];
                    txt_biaoqian_2.GetComponent<UGUITMPHDLabel>().text = strDesc[1];
                }
                else
                {
                    txt_biaoqian_1.text = "";
                    txt_biaoqian_2.text = "";
                }
                txt_jiaose_name.text = DataLayer.Instance.languageData.GetLanguageText(buddyJH.strName);
            }
        }

        /// <summary>
        /// Acts only when the pointer leaves (isOver false), and then broadcasts a hide request.
        /// </summary>
        private void OnSkillTips(GameObject btn, bool isOver)
        {
            if (isOver == false)
            {
                DGMsg.Broadcast(DgMsgID.HIDE, "UISkillTipsCtrl");
            }
        }

        public void On_ClickBtn_jineng1(GameObject btnGo)
        {
            ShowSkillTips(0, img_jineng_icon_1.gameObject);
        }

        public void On_ClickBtn_jineng2(GameObject btnGo)
        {
            ShowSkillTips(1, img_jineng_icon_2.gameObject);
        }

        public void On_ClickBtn_jineng3(GameObject btnGo)
        {
            ShowSkillTips(2, img_jineng_icon_3.gameObject);
        }

        public void On_ClickBtn_jineng4(GameObject btnGo)
        {
            ShowSkillTips(3, img_jineng_icon_4.gameObject);
        }

        private void ShowSkillTips(int index, GameObject btnGo)
        {
            // The tip carries the template id, the SkillData at this index of the sorted list and
            // the icon's world position, so RefreshView must have run before any click.
            RoleTipsInfo tipsInfo = new RoleTipsInfo();
            tipsInfo.iTemplateID = m_buddyId;
            tipsInfo.tipsInfo = list[index];
            tipsInfo.TipsType = TipsType.SkillTips;
            tipsInfo.v = btnGo.transform.position;

            DGMsg.Broadcast(DgMsgID.SHOW, "UGUI_SkillTipsCtrl", (object)tipsInfo);
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);
            // After the base close logic runs, the panel's controller is also told to hide.
            DGMsg.Broadcast(DgMsgID.HIDE, "UGUI_GeneralPreviewPanelCtrl");
        }
    }
}
