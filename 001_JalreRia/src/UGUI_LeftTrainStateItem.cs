/*
 * Drives one entry in the left list of training states on a role view. The constructor binds the
 * generated UI fields and the "hongdian" red-point child. SetView then stores the state row and
 * decides whether the entry is locked, which SetRedPoint and SetCurrentState depend on. Clicking
 * the entry sends its state back to the parent view as the new selection.
 */
using System;
using UnityEngine;
using Tableload;
using GameData;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 训练状态基础类
    /// </summary>
    public class UGUI_LeftTrainStateItem:UE_lefttrainStateItem
    {
        private GameObject m_obj;
        Tableload.StrucCTblBuddyBreakState m_sbBuddyBreakState;
        private UGUI_optimizedRoleView m_parent;
        private bool isLock;
        private RedPointNode _redNode;
        private GameObject _redObj;

        /// <summary>
        /// Does nothing until SetView has stored a row. Otherwise it records this state as the
        /// train view's selection, hands it to the parent, then resets the train view's default
        /// display.
        /// </summary>
        public override void On_ClickBtn_item_button(GameObject btnGo)
        {
            if (m_sbBuddyBreakState == null)
            {
                return;
            }

            m_parent.m_trainView.m_select_state = m_sbBuddyBreakState.m_nState;
            m_parent.SetCurrentTrainState(m_parent.m_trainView.m_select_state);
            m_parent.m_trainView.SetDefaultView(false, true);
        }


        /// <summary>
        /// Create must bind the UI fields to obj before the red-point child is looked up under it.
        /// </summary>
        public UGUI_LeftTrainStateItem(GameObject obj, UGUI_optimizedRoleView parent)
        {
            Create(obj);
            m_obj = obj;
            _redObj = UIExtention.FindChildGO(obj, "hongdian");
            m_parent = parent;
        }

        /// <summary>
        /// Adds a red point only if a parent node keyed "Role.{template}.Train" already exists, for
        /// example "Role.1001.Train" for template 1001. The child key is this item's state number,
        /// so SetView must have run first.
        /// </summary>
        public void SetRedPoint(int template)
        {
            if (RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Role", template, "Train")) == null)
            {
                return;
            }

            _redNode = RedPointManager.Instance().InsertRedPoint(
                string.Format("{0}.{1}.{2}", "Role", template, "Train"), m_sbBuddyBreakState.m_nState.ToString(),
                _redObj, new RoleTrainCondition(template, m_sbBuddyBreakState.m_nState, 0));

            // Refresh updates the red dot as soon as it is inserted, without waiting for a later
            // change.
            if (_redNode != null)
            {
                _redNode.Refresh();
            }
        }

        /// <summary>
        /// 设置默认View
        /// </summary>
        /// <param name="tblBuddyState"></param>
        public void SetView(Tableload.StrucCTblBuddyBreakState tblBuddyState)
        {
            // A null row leaves the previous state and display unchanged.
            if (tblBuddyState == null)
            {
                return;
            }
            m_sbBuddyBreakState = tblBuddyState;
            // Display names come from the role data's row for the same state number, not from the
            // row that was passed in.
            Tableload.StrucCTblBuddyBreakState realTblBuddyBreakState =
                GameData.DataLayer.Instance.roleData.GetTblBuddyBreakState(m_sbBuddyBreakState.m_nState);
            cont_trainpoint.Visible(false);
            txt_normal_name.text = DataLayer.Instance.languageData.GetLanguageText(realTblBuddyBreakState.m_strstateName);
            txt_hight_name.text = DataLayer.Instance.languageData.GetLanguageText(realTblBuddyBreakState.m_strstateName);
            txt_lock_name.text = DataLayer.Instance.languageData.GetLanguageText(realTblBuddyBreakState.m_strstateName);
            txt_lock_xuanzhong_name.text =
                DataLayer.Instance.languageData.GetLanguageText(realTblBuddyBreakState.m_strstateName);

            // A guid of 0 means the hero for this template is not owned. The entry is then locked
            // and shows the lock hint, and the state comparison below is skipped.
            if (GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_parent.m_curiTemplate) == 0)
            {
                cont_fenlei_name.Visible(false);
                cont_trainpoint.Visible(false);
                cont_fenlei_name_highlight.Visible(false);
                txt_tishi_h28_t3.Visible();
                isLock = true;
                return;
            }

            int curState = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.TrainState);
            // A state above the hero's current TrainState value is locked; a state equal to or
            // below it is open.
            isLock = m_sbBuddyBreakState.m_nState > curState;
            if (isLock)
            {
                txt_tishi_h28_t3.Visible();
                cont_fenlei_name.Visible(false);
                cont_fenlei_name_highlight.Visible(false);
                cont_trainpoint.Visible(false);
        
            }
            else
            {
                txt_tishi_h28_t3.Visible(false);
                cont_fenlei_name.Visible();
                cont_fenlei_name_highlight.Visible(false);
                cont_trainpoint.Visible();

                // Counts the set bits of attribute 500 + state by splitting its binary form on
                // '1'. For example, 5 is "101", which splits into 3 pieces and gives 2 points.
                // Only three point images exist.
                int selectPoint = Convert.ToString(GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(
                                                       m_parent.m_curiTemplate, (AttrID) (500+tblBuddyState.m_nState)), 2).Split('1').Length-1;

                img_point1.Visible(selectPoint>0);
                img_point2.Visible(selectPoint>1);
                img_point3.Visible(selectPoint>2);

            }
            
        }

        /// <summary>
        /// Relies on the isLock value from the last SetView call. The state argument is the
        /// currently selected state number.
        /// </summary>
        public void SetCurrentState(int state)
        {
            if (isLock)
            {
                cont_fenlei_name.Visible(false);
                cont_fenlei_name_highlight.Visible(false);
                // A locked entry that is selected swaps the ordinary lock hint for the
                // selected-lock hint.
                txt_tishi_h28_t3.Visible(state!=m_sbBuddyBreakState.m_nState);
                txt_tishi_lock_xuanzhong.Visible(state==m_sbBuddyBreakState.m_nState);
                cont_trainpoint.Visible(false);
                
                return;
            }

            txt_tishi_h28_t3.Visible(false);
            txt_tishi_lock_xuanzhong.Visible(false);
            // An unlocked selected entry shows the highlighted name in place of the normal one.
            cont_fenlei_name_highlight.Visible(state==m_sbBuddyBreakState.m_nState);
            cont_fenlei_name.Visible(!(state==m_sbBuddyBreakState.m_nState));
            cont_trainpoint.Visible();
        }
    }
}
