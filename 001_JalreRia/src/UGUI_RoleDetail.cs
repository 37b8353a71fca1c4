/*
 * Hosts the hero detail panel with three tabs: overview, skill level and star-up. Each tab is
 * backed by a sub-view that the constructor builds over a child container. A tab button sets
 * mRoleDetailType, and SetToggleStatus then switches the highlights and the visible sub-view and
 * calls SetRoleDetail, which passes the current template id to the active sub-view only.
 * ShowRoleDetail and ShowStarUpDetail are the calls that change the template id, and both end by
 * refreshing the hero's skill-up and star-up red point nodes.
 */
using UnityEngine;
using Global;
using GameData;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
using GameModel;
using Tableload;

namespace JalreRia
{
    public class UGUI_RoleDetail : UE_sub
    {
        private UGUI_RoleMain m_parent;

        private URoleOverView mOverView;        // 英雄概述
        private URoleSkillLevel mLevelView;     // 技能升级
        private URoleUpStar mUpStar;            // 英雄升星

        private enum RoleDetailType
        {
            OverView = 0,
            SkillLevel = 1,
            SkillUpStar = 2,
        }
        /// <summary>
        /// Starts as OverView, the enum's zero value, until a tab button is clicked.
        /// </summary>
        private RoleDetailType mRoleDetailType;
        /// <summary>
        /// Template id of the hero on display; the sub-views read it back through GetCurTemplate.
        /// </summary>
        private int m_curiTemplate;

        public int GetCurTemplate()
        {
            return m_curiTemplate;
        }

        public UGUI_RoleMain UGUI_RoleMain
        {
            get
            {
                return m_parent;
            }
        }

        /// <summary>
        /// 刷新toggle的状态
        /// </summary>
        private void SetToggleStatus()
        {
            // The highlight containers map to tabs as follows: cont_highlight to star-up,
            // cont_highlight_1 to skill level and cont_highlight_2 to overview.
            cont_highlight.Visible(mRoleDetailType == RoleDetailType.SkillUpStar);
            cont_highlight_1.Visible(mRoleDetailType == RoleDetailType.SkillLevel);
            cont_highlight_2.Visible(mRoleDetailType == RoleDetailType.OverView);

            // 内容区域显示
            mOverView.SetVisible(mRoleDetailType == RoleDetailType.OverView);
            mLevelView.SetVisible(mRoleDetailType == RoleDetailType.SkillLevel);
            mUpStar.SetVisible(mRoleDetailType == RoleDetailType.SkillUpStar);

            // Refreshing after the visibility switch loads the newly shown tab with the current
            // template.
            SetRoleDetail();
        }

        public override void On_ClickBtn_shengxing(GameObject go)
        {
            mRoleDetailType = RoleDetailType.SkillUpStar;
            SetToggleStatus();
        }
        public override void On_ClickBtn_gaishu(GameObject go)
        {
            mRoleDetailType = RoleDetailType.OverView;
            SetToggleStatus();
        }
        public override void On_ClickBtn_jineng(GameObject go)
        {
            mRoleDetailType = RoleDetailType.SkillLevel;
            SetToggleStatus();
        }

        public UGUI_RoleDetail(GameObject go, UGUI_RoleMain parent)
        {
            // base.Create binds this panel to go before its cont_* containers are handed to the
            // sub-views.
            base.Create(go);
            m_parent = parent;
            mOverView = new URoleOverView(cont_RoleOverView.gameObject, this);
            mLevelView = new URoleSkillLevel(cont_RoleSkillView.gameObject, this);
            mUpStar = new URoleUpStar(cont_RoleUpStarView.gameObject, this);
        }

        /// <summary>
        /// 根据DetailType展示内容
        /// </summary>
        private void SetRoleDetail()
        {
            if (mRoleDetailType == RoleDetailType.OverView)
            {
                mOverView.ShowOverviewDetail(m_curiTemplate);
            }
            else if (mRoleDetailType == RoleDetailType.SkillLevel)
            {
                // The skill view needs the hero's guid as well as the template, so the guid is
                // looked up from the hero model on every refresh.
                long heroGuid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_curiTemplate);;
                mLevelView.ShowSkillLevel(m_curiTemplate, heroGuid);
            }
            else
            {
                mUpStar.ShowStarDetail(m_curiTemplate);
            }
        }

        /// <summary>
        /// Refreshes the star-up view whatever tab is active, and passes isUp through so the star
        /// cells can play their just-upgraded effects.
        /// </summary>
        public void ShowStarUpDetail(int itemplate, bool isUp = false)
        {
            m_curiTemplate = itemplate;
            mUpStar.ShowStarDetail(m_curiTemplate, isUp);
            UpdateRedPoint();
        }

        public void ShowRoleDetail(int iTemplate)
        {
            m_curiTemplate = iTemplate;
            SetRoleDetail();
            UpdateRedPoint();
        }

        /// <summary>
        /// Node keys are dot-joined paths. For example, template 1001 gives
        /// Hero.1001.GrowUp.SkillUp and Hero.1001.GrowUp.StarUp, and each node is reset and then
        /// refreshed.
        /// </summary>
        private void UpdateRedPoint()
        {
            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}.{3}", "Hero", m_curiTemplate.ToString(), "GrowUp", "SkillUp")).ResetData();
            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}.{3}", "Hero", m_curiTemplate.ToString(), "GrowUp", "SkillUp")).Refresh();

            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}.{3}", "Hero", m_curiTemplate.ToString(), "GrowUp", "StarUp")).ResetData();
            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}.{3}", "Hero", m_curiTemplate.ToString(), "GrowUp", "StarUp")).Refresh();
        }
    }
}
