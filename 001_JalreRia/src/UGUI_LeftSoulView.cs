/*
 * Drives the left-hand star panel of a role view, which has six star buttons, each with a
 * highlight container. SetView reads the hero's template data and fills in the name and the
 * element icon. It then selects a star and locks or unlocks the buttons according to the number of
 * big stars, which it derives from the hero's STAR attribute. Clicking a star highlights it and
 * passes its index to the parent through SetSoulInfo, while SetOnlyBtn moves only the highlight.
 * Every sprite change goes through the parent's SetSprite, so the parent reference from the
 * constructor is needed by all of these calls.
 */
using UnityEngine;
using UEGUI;
using GameModel;
using GameData;
using Global;
using protocol;
using DG;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_LeftSoulView : UE_left_soul
    {
        /// <summary>
        /// Root object of the panel, kept only so SetVisible can show or hide it.
        /// </summary>
        private GameObject m_obj;
        /// <summary>
        /// Owning role view: it provides SetSprite and receives the selected star through
        /// SetSoulInfo.
        /// </summary>
        private UGUI_optimizedRoleView m_parent;
        /// <summary>
        /// Star n is drawn as active when BigStar &gt;= n and as locked otherwise, on both its
        /// button and the icon inside its highlight container. For example, BigStar 3 makes stars 1
        /// to 3 active and stars 4 to 6 locked. A value of 0 or less locks all six, and 6 or more
        /// unlocks all six. SetNativeSize follows each sprite change so the image takes the new
        /// sprite's size.
        /// </summary>
        public void SetBtnLock(int BigStar)
        {
            // The active button and the active highlight use different sprites, while both locked
            // states share one sprite.
            string spXingActive = "icon_xing_2055";
            string spXingActiveHigh = "icon_xing_btn_2060";
            string spXingUnavailable = "common_btn_suo";
            string spXingUnavailableHigh = "common_btn_suo";

            // The same block repeats with thresholds 1 to 6; only the fifth star's highlight field
            // is named cont_xingji5_highlight.
            if (BigStar < 1)
            {
                Image spXing01 = btn_xingji01.GetComponent<Image>();
                m_parent.SetSprite(spXing01, "ugui_role_atlas", spXingUnavailable, true);
                spXing01.SetNativeSize();

                // The highlight's icon is found by the child name "icon_xing_btn", so that child
                // name must be the same under all six highlight containers.
                Image spXing01High = cont_xingji01_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing01High, "ugui_role_atlas", spXingUnavailableHigh, true);
                spXing01High.SetNativeSize();
            }
            else
            {
                Image spXing01 = btn_xingji01.GetComponent<Image>();
                m_parent.SetSprite(spXing01, "ugui_role_atlas", spXingActive, true);
                spXing01.SetNativeSize();

                Image spXing01High = cont_xingji01_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing01High, "ugui_role_atlas", spXingActiveHigh, true);
                spXing01High.SetNativeSize();
            }

            if (BigStar < 2)
            {
                Image spXing02 = btn_xingji02.GetComponent<Image>();
                m_parent.SetSprite(spXing02, "ugui_role_atlas", spXingUnavailable, true);
                spXing02.SetNativeSize();

                Image spXing02High = cont_xingji02_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing02High, "ugui_role_atlas", spXingUnavailableHigh, true);
                spXing02High.SetNativeSize();
            }
            else
            {
                Image spXing02 = btn_xingji02.GetComponent<Image>();
                m_parent.SetSprite(spXing02, "ugui_role_atlas", spXingActive, true);
                spXing02.SetNativeSize();

                Image spXing02High = cont_xingji02_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing02High, "ugui_role_atlas", spXingActiveHigh, true);
                spXing02High.SetNativeSize();
            }

            if (BigStar < 3)
            {
                Image spXing03 = btn_xingji03.GetComponent<Image>();
                m_parent.SetSprite(spXing03, "ugui_role_atlas", spXingUnavailable, true);
                spXing03.SetNativeSize();

                Image spXing03High = cont_xingji03_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing03High, "ugui_role_atlas", spXingUnavailableHigh, true);
                spXing03High.SetNativeSize();
            }
            else
            {
                Image spXing03 = btn_xingji03.GetComponent<Image>();
                m_parent.SetSprite(spXing03, "ugui_role_atlas", spXingActive, true);
                spXing03.SetNativeSize();

                Image spXing03High = cont_xingji03_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing03High, "ugui_role_atlas", spXingActiveHigh, true);
                spXing03High.SetNativeSize();
            }

            if (BigStar < 4)
            {
                Image spXing04 = btn_xingji04.GetComponent<Image>();
                m_parent.SetSprite(spXing04, "ugui_role_atlas", spXingUnavailable, true);
                spXing04.SetNativeSize();

                Image spXing04High = cont_xingji04_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing04High, "ugui_role_atlas", spXingUnavailableHigh, true);
                spXing04High.SetNativeSize();
            }
            else
            {
                Image spXing04 = btn_xingji04.GetComponent<Image>();
                m_parent.SetSprite(spXing04, "ugui_role_atlas", spXingActive, true);
                spXing04.SetNativeSize();

                Image spXing04High = cont_xingji04_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing04High, "ugui_role_atlas", spXingActiveHigh, true);
                spXing04High.SetNativeSize();
            }

            if (BigStar < 5)
            {
                Image spXing05 = btn_xingji05.GetComponent<Image>();
                m_parent.SetSprite(spXing05, "ugui_role_atlas", spXingUnavailable, true);
                spXing05.SetNativeSize();

                Image spXing05High = cont_xingji5_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing05High, "ugui_role_atlas", spXingUnavailableHigh, true);
                spXing05High.SetNativeSize();
            }
            else
            {
                Image spXing05 = btn_xingji05.GetComponent<Image>();
                m_parent.SetSprite(spXing05, "ugui_role_atlas", spXingActive, true);
                spXing05.SetNativeSize();

                Image spXing05High = cont_xingji5_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing05High, "ugui_role_atlas", spXingActiveHigh, true);
                spXing05High.SetNativeSize();
            }

            if (BigStar < 6)
            {
                Image spXing06 = btn_xingji06.GetComponent<Image>();

                m_parent.SetSprite(spXing06, "ugui_role_atlas", spXingUnavailable, true);
                spXing06.SetNativeSize();

                Image spXing06High = cont_xingji06_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing06High, "ugui_role_atlas", spXingUnavailableHigh, true);
                spXing06High.SetNativeSize();
            }
            else
            {
                Image spXing06 = btn_xingji06.GetComponent<Image>();

                m_parent.SetSprite(spXing06, "ugui_role_atlas", spXingActive, true);
                spXing06.SetNativeSize();

                Image spXing06High = cont_xingji06_highlight.transform.FindChild<Image>("icon_xing_btn");
                m_parent.SetSprite(spXing06High, "ugui_role_atlas", spXingActiveHigh, true);
                spXing06High.SetNativeSize();
            }
        }

        /// <summary>
        /// Shows only the highlight whose number equals starIndex; any value outside 1 to 6 hides
        /// all six. Unlike SetOnlyBtn, it then asks the parent to show the info for that star.
        /// </summary>
        private void SetBtnStatus(int starIndex)
        {
            cont_xingji01_highlight.Visible(starIndex == 1);
            cont_xingji02_highlight.Visible(starIndex == 2);
            cont_xingji03_highlight.Visible(starIndex == 3);
            cont_xingji04_highlight.Visible(starIndex == 4);
            cont_xingji5_highlight.Visible(starIndex == 5);
            cont_xingji06_highlight.Visible(starIndex == 6);

            m_parent.SetSoulInfo(starIndex);
        }
        /// <summary>
        /// Same highlight update as SetBtnStatus but without the SetSoulInfo call, so a caller can
        /// move the highlight without the parent refreshing its info.
        /// </summary>
        public void SetOnlyBtn(int starIndex)
        {
            cont_xingji01_highlight.Visible(starIndex == 1);
            cont_xingji02_highlight.Visible(starIndex == 2);
            cont_xingji03_highlight.Visible(starIndex == 3);
            cont_xingji04_highlight.Visible(starIndex == 4);
            cont_xingji5_highlight.Visible(starIndex == 5);
            cont_xingji06_highlight.Visible(starIndex == 6);
        }
        /// <summary>
        /// Each of the six click handlers selects its own star number, which also updates the
        /// parent through SetBtnStatus.
        /// </summary>
        public override void On_ClickBtn_xingji01(GameObject btnGo)
        {
            SetBtnStatus(1);
        }
        public override void On_ClickBtn_xingji02(GameObject btnGo)
        {
            SetBtnStatus(2);
        }
        public override void On_ClickBtn_xingji03(GameObject btnGo)
        {
            SetBtnStatus(3);
        }
        public override void On_ClickBtn_xingji04(GameObject btnGo)
        {
            SetBtnStatus(4);
        }
        public override void On_ClickBtn_xingji05(GameObject btnGo)
        {
            SetBtnStatus(5);
        }
        public override void On_ClickBtn_xingji06(GameObject btnGo)
        {
            SetBtnStatus(6);
        }

        /// <summary>
        /// Create(obj) runs before either field is assigned, so m_obj and m_parent are still null
        /// during that call.
        /// </summary>
        public UGUI_LeftSoulView(GameObject obj, UGUI_optimizedRoleView parent)
        {
            Create(obj);
            m_obj = obj;
            m_parent = parent;
        }

        /// <summary>
        /// Returns without changing anything if either the buddy data or the hero template for
        /// iTemplate is missing. Otherwise it sets the localized name and the element icon, and
        /// reads the hero's STAR value. GetCurIndexStar turns that value into a count of big stars.
        /// It then selects starsIndex, which also calls the parent's SetSoulInfo, and applies the
        /// lock state from that count.
        /// </summary>
        public void SetView(int iTemplate,int starsIndex)
        {
            // When this lookup returns 0, img_lock is made visible at the end of the method.
            long burningIndex = ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(iTemplate);
            BuddyJH curbuddyJh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
            HeroTplData curheroTpl = DataLayer.Instance.entityTempData.GetheroTempData(iTemplate);
            if (curbuddyJh == null || curheroTpl == null)
                return;
            txt_left_name_h50.text = DataLayer.Instance.languageData.GetLanguageText(curbuddyJh.strName);

            m_parent.SetSprite(img_left_huo_big, "uicommon_atlas", IconPluginView.GetUGUIMidFiveElementSpName((FiveElements)curheroTpl.nFiveElements), false);
            int curingStar = ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, PropertyDefine.STAR);
            int curbigStarNum = DataLayer.Instance.roleData.GetCurIndexStar(curingStar);

            SetBtnStatus(starsIndex);
            SetBtnLock(curbigStarNum);
            img_lock.Visible(burningIndex == 0);
        }

        /// <summary>
        /// Shows the panel only for the star view card type and hides it for every other type; it
        /// does nothing while the root object is null.
        /// </summary>
        public void SetVisible(OptimizedCardType oType)
        {
            if (m_obj == null)
                return;
            m_obj.Visible(oType == OptimizedCardType.StarViewType);
        }
    }
}
