/*
 * Fills the train view's bottom panel for the hero template and break state chosen in the parent
 * view: the state's name and icon, a progress bar with hint text, and a red-point marker on the
 * upgrade button. SetView reads the parent's m_curiTemplate and m_trainView.m_select_state on
 * every call, so both must be set before it runs. Clicking the button broadcasts a request to open
 * the break UI for that same template and state.
 */
using GameData;
using Global;
using UnityEngine;
namespace JalreRia
{
    public class UGUI_BottomTrainSateView : UE_bottomtrainstate
    {
        GameObject m_obj;
        UGUI_optimizedRoleView m_parent;
        RedPointNode _node;
        public UGUI_BottomTrainSateView(GameObject obj, UGUI_optimizedRoleView parent)
        {
            Create(obj);
            m_obj = obj;
            m_parent = parent;
        }
        public override void On_ClickBtn_shengji(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowNew, "UGUI_trainBreakCtrl", new int[2] { m_parent.m_curiTemplate, m_parent.m_trainView.m_select_state });
        }
        public void SetView()
        {
            var tblstate = DataLayer.Instance.roleData.GetTblBuddyBreakState(m_parent.m_trainView.m_select_state);
            if (tblstate == null)
            {
                return;
            }
            txt_state_name_s40_t3.text = DataLayer.Instance.languageData.GetLanguageText(tblstate.m_strstateName);
            m_parent.SetSprite(img_icon_state_01_size70, "ugui_role_atlas", $"icon_jingjie0{m_parent.m_trainView.m_select_state}");
            var nBreakState = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_state);
            // A nonzero hero state above the selected one means this state is already passed, so
            // the bar is full, the done text shows and the button hides; state 0, or any state at
            // or below the selected one, shows level progress instead.
            if (nBreakState != 0 && nBreakState > m_parent.m_trainView.m_select_state)
            {
                slider_jingyan_Slider01_size50.value = 1;
                txt_tishi_h28_t3.text = DataLayer.Instance.languageData.GetLanguageText("key_heroTrain_Broken");
                btn_shengji.Visible(false);
            }
            else {
                btn_shengji.Visible();
                var breaklevel = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_level);
                // Progress counts 9 levels, e.g. level 6 gives 6 / 9 ≈ 0.67 and the text reads 6
                // of 9.
                slider_jingyan_Slider01_size50.value = breaklevel / 9f;
                txt_tishi_h28_t3.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_heroTrain_progress"), breaklevel, 9);
            }
            

            // The BreakDown marker is added only when a red-point node for
            // Role.template.Train.state already exists. It attaches to the button's hongdian child
            // and is refreshed at once.
            var rednode = RedPointManager.Instance().GetRedPointNode($"Role.{m_parent.m_curiTemplate}.Train.{m_parent.m_trainView.m_select_state}");
            if (rednode == null) { return; }
            _node = RedPointManager.Instance().InsertRedPoint(
                $"Role.{m_parent.m_curiTemplate}.Train.{m_parent.m_trainView.m_select_state}",
                "BreakDown", btn_shengji.transform.FindChildGO("hongdian", true),
                 new RoleTrainBreakCondition(m_parent.m_curiTemplate, m_parent.m_trainView.m_select_state));
            if (_node != null) { _node.Refresh(); }
        }
        public void SetVisible(bool arg)
        {
            if (m_obj == null) return;
            m_obj.Visible(arg);
        }
    }
}
