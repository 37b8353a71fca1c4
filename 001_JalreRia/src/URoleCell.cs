/*
 * Drives one hero cell in the role list. SetCellDetail binds the cell to a HeroPosState and fills
 * the icon, quality frame, element icon, star icons and gray state from template data and the hero
 * model. Clicking the cell asks the parent UGUI_RoleMain to show that hero's preview, and first
 * sends a click request when the hero is still marked new. Select lights the selection frame when
 * the given template matches this cell, so SetCellDetail must have run first.
 */
using UnityEngine;
using Global;
using GameData;
using UnityEngine.EventSystems;
using GameModel;
using Tableload;
using UEGUI;
using UnityEngine.UI;

namespace JalreRia
{
    public class URoleCell : UE_roleitem
    {
        /// <summary>
        /// 显示英雄信息，以及刷新对应目标状态
        /// </summary>
        private UGUI_RoleMain m_parent;

        /// <summary>
        /// Six star icons, filled in order by the constructor from the children of the xingji node.
        /// </summary>
        private UEImage[] starsArray = new UEImage[6];

        private HeroPosState m_heroState;

        private UEButton m_cell;


        public URoleCell(GameObject go, UGUI_RoleMain parent)
        {
            base.Create(go);
            m_cell = go.GetComponent<UEButton>();
            m_cell.AddClickAction(On_ClickBtn_YX_kuang);
            go.Visible(true);
            m_parent = parent;
            for (int i = 0; i < starsArray.Length; ++i)
            {
                // 获得对应idx的星级的状态
                starsArray[i] = go.FindChildGO("xingji").transform.GetChild(i).GetComponent<UEImage>();
                starsArray[i].Visible(false);
            }
            img_hongdian.Visible(false);
            img_xuanzhong.Visible(false);

            // Turned on so that the quality frame image receives raycast hits.
            img_YX_pinzhi01.GetComponent<UnityEngine.UI.Image>().raycastTarget = true;
        }

        public void On_ClickBtn_YX_kuang(GameObject btnGo)
        {
            // No state is bound until SetCellDetail stores one, so a click before that does
            // nothing.
            if (m_heroState == null || m_parent == null)
            {
                return;
            }
            if(ModelLayer.Instance.heroModel.IsNew(m_heroState.guid))
            {
                UGUI_RoleMainCtrl.Instance.ReqC2SClickBuddyRequest(m_heroState.guid);
            }
            m_parent.ShowRolePreview(m_heroState.templateId);
        }

        private void OnClick()
        {
            if (m_heroState == null || m_parent == null)
            {
                return;
            }
            m_parent.ShowRolePreview(m_heroState.templateId);
        }

        /// <summary>
        /// 选择目前高亮显示该item
        /// </summary>
        public void Select(int iTemplate)
        {
            img_xuanzhong.Visible(m_heroState.templateId == iTemplate);
        }


        public void SetCellDetail(HeroPosState heroPosState)
        {
            if (heroPosState == null)
            {
                return;
            }
            m_heroState = heroPosState;
            GameData.BuddyJH buddyJH = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(heroPosState.templateId);
            GameData.HeroTplData heroTplData = GameData.DataLayer.Instance.entityTempData.GetheroTempData(heroPosState.templateId);
            // The Hero.<template> red dot node is bound before the template check, so the dot is
            // linked even when the BuddyJH lookup returns null and the rest of the method is
            // skipped.
            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}", "Hero", heroPosState.templateId.ToString())).SetGameObject(img_hongdian.gameObject);

            if (buddyJH == null)
            {
                return;
            }
            m_parent.SetSprite(img_icon, "chestshot_atlas", buddyJH.strHalfIcon);
            // Grades 1 to 3 each pick a frame sprite. Any other grade leaves the frame sprite
            // unchanged and hides all three grade marks.
            if (buddyJH.grade == EntityGrade.GradeType1)
            {
                m_parent.SetSprite(img_YX_pinzhi01, "ugui_role_atlas", "YX_pinzhi01");
            }
            else if (buddyJH.grade == EntityGrade.GradeType2)
            {
                m_parent.SetSprite(img_YX_pinzhi01, "ugui_role_atlas", "YX_pinzhi02");
            }
            else if (buddyJH.grade == EntityGrade.GradeType3)
            {
                m_parent.SetSprite(img_YX_pinzhi01, "ugui_role_atlas", "YX_pinzhi03");
            }
            img_pinzhi01.Visible(buddyJH.grade == EntityGrade.GradeType1);
            img_pinzhi02.Visible(buddyJH.grade == EntityGrade.GradeType2);
            img_pinzhi03.Visible(buddyJH.grade == EntityGrade.GradeType3);

            // 五行信息
            img_tu.Visible(heroTplData.nFiveElements == 5);
            // nFiveElements values 1 to 5 each show exactly one element icon, and any other value
            // shows none.
            img_jin.Visible(heroTplData.nFiveElements == 1);
            img_mu.Visible(heroTplData.nFiveElements == 2);
            img_shui.Visible(heroTplData.nFiveElements == 3);
            img_huo.Visible(heroTplData.nFiveElements == 4);


            long star = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(heroPosState.templateId, (int)HeroModel.HeroAttr.HERO_ATTR_STAR);
            // 根据策划需求，1-4级对应第一颗星，0级没有星级提升
            int curIdx = DataLayer.Instance.roleData.GetCurIndexStar((int)star);
            // curIdx is the number of lit icons. For example, 2 shows icons 0 and 1 and hides the
            // other four.
            for (int i = 0; i < starsArray.Length; ++i)
            {
                starsArray[i].Visible(i < curIdx);
            }

            // Heroes in the Plan state are drawn gray, and every other state is drawn in normal
            // color.
            if (heroPosState.state == EHeroPosState.Plan)      // 未上阵
            {
                m_cell.SetGray(true);
            }
            else
            {
                m_cell.SetGray(false, false);
            }
        }
    }
}
