/*
 * Drives the train view's left bottom panel: the selected state's title and index, two progress
 * texts, a pair of arrows, and the red points on the awards and break buttons. The selected state
 * is not stored here; it is read from and written to the parent's m_trainView.m_select_state. Each
 * arrow step therefore redraws the center train panel through SetDefaultView and then this panel
 * through ShowName. The buttons broadcast DgUI_ShowNew messages to open the tips, break or
 * state-award UIs for the parent's current template.
 */
using System;
using System.Collections.Generic;
using GameData;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
namespace JalreRia
{
    public class UGUI_TrainBottomLeft : UE_traintitlebottomLeft
    {
        UGUI_optimizedRoleView m_parent;
        GameObject m_obj;
        RedPointNode _awardsNode; 
        /// <summary>
        /// Checks the break-state row for the state after the selected one and returns false if
        /// that row is missing. Otherwise the result is true when the hero's level is at least 9,
        /// and it drops back to false if any consumed item has too few in the bag. For example,
        /// with level 9 and a need of 5 of an item while the bag holds 3, the result is false.
        /// </summary>
        public bool IsBreak(int template)
        {
            
            var nBreakthroughState = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(template, AttrID.ID_hero_breakthrough_state);
            bool res = false;
            var nextblinfo = DataLayer.Instance.roleData.GetTblBuddyBreakState(m_parent.m_trainView.m_select_state + 1);
            if (nextblinfo == null)
            {
                return false;
            }
            var value = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(template, AttrID.ID_hero_breakthrough_level);
            if ( value>=9)
            {
                res = true;
            }
            
            var nextinfo = DataLayer.Instance.roleData.GetTblBuddyBreakState(m_parent.m_trainView.m_select_state + 1);
            if (nextinfo != null)
            {
                List<GameData.ItemData> needlist = GameData.RewardData.GetListItems(nextinfo.m_strBreakConsume);
                if(needlist!=null) {
                    for (var i = 0; i < needlist.Count; i++)
                    {
                        var item = needlist[i];
                        if (GameModel.ModelLayer.Instance.bagModelData.getItemCount(item.m_nItemID) < item.count)
                        {
                            res = false;
                            break;
                        }
                    }
                }

            }
            return res;
        }
        public bool IsStateAwards(int template)
        {
            bool res = false;
            var nBreakthroughState = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(template, AttrID.ID_hero_breakthrough_state);
            BuddyJH nJhInfo = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(template);
            if (nJhInfo == null) return false;
            tablemgr.Instance.g_oTblBuddyBreakStateTask.Get((int)nJhInfo.grade);
            return res;    
        }
        private void OnClick(BaseEventData data)
        {
            var info = new RoleTipsInfo();
            info.iTemplateID = 0;
            info.tipsInfo = "key_title_tips_desc,key_content_desc_tips";
            info.TipsType = TipsType.CommonDesc;
            info.v =data.selectedObject.transform.position;
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowNew, "UGUI_SkillTipsCtrl", info);
        }
        public void ShowName()
        {
            var tblstate = DataLayer.Instance.roleData.GetTblBuddyBreakState(m_parent.m_trainView.m_select_state);
            if (tblstate == null)
            {
                return;
            }
            txt_title_s34.text = DataLayer.Instance.languageData.GetLanguageText(tblstate.m_strstateName);
            txt_index.text = m_parent.m_trainView.m_select_state.ToString();
            // A guid of 0 means the template has no hero, so both texts show zero progress: 0 of 9
            // levels and 0 of 3 extras.
            var guid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_parent.m_curiTemplate);
            if (guid == 0)
            {
               
                string langkeyLilian = DataLayer.Instance.languageData.GetLanguageText("key_lilian_progress");
                txt_lilian.text = string.Format(langkeyLilian, 0, 9);
                string langkeyXiuxing = DataLayer.Instance.languageData.GetLanguageText("key_xiuxing_progress");
                txt_xiuxing.text = string.Format(langkeyXiuxing, 0, 3);
            }
            else
            {
                var nBreakthroughLevel = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_level);
                string langkeyLilian = DataLayer.Instance.languageData.GetLanguageText("key_lilian_progress");
                txt_lilian.text = string.Format(langkeyLilian, nBreakthroughLevel, 9);

                // Reads the attribute with id 500 plus the selected state, writes it in binary and
                // counts the 1 bits by splitting on '1'. For example, 5 becomes "101", which
                // splits into three parts, giving 2 of 3.
                var value = Convert.ToString(
                        GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate,
                            (AttrID)(500 + m_parent.m_trainView.m_select_state)), 2).Split('1').Length - 1;
                string xiuxingKey = DataLayer.Instance.languageData.GetLanguageText("key_xiuxing_progress");
                txt_xiuxing.text = string.Format(xiuxingKey, value, 3);
            }

            // The awards red point is refreshed here only after SetRedPoint has stored it.
            img_trainRedPoint.Visible(IsStateAwards(m_parent.m_curiTemplate));
            if (_awardsNode != null) { _awardsNode.Refresh(); }
        }

        /// <summary>
        /// Inserts a StateAwards node under Role.template.Train, attached to the hongdian child of
        /// the awards button. The node is kept so that later ShowName calls can refresh it.
        /// </summary>
        public void SetRedPoint(int templateid)
        {
            _awardsNode = RedPointManager.Instance().InsertRedPoint
                (string.Format("{0}.{1}.{2}", "Role", templateid, "Train"),
                "StateAwards", btn_traintureward.transform.FindChildGO("hongdian", true),
                 new RoleTrainStateAwardsCondition(templateid));
            
            if (_awardsNode != null) { _awardsNode.Refresh(); }
        }
        public override void On_ClickBtn_jiantou01(GameObject btnGo)
        {
            // The selected state stays within 1 to 3. Each step calls SetDefaultView(false, true),
            // which reloads the center cells for the new state and selects level 1, and only then
            // redraws this panel's texts.
            if (m_parent.m_trainView.m_select_state == 1)
            {
                return;
            }
            m_parent.m_trainView.m_select_state -= 1;
            m_parent.m_trainView.SetDefaultView(false, true);
            ShowName();
        }

        public override void On_ClickBtn_jiantou02(GameObject btnGo)
        {
            if (m_parent.m_trainView.m_select_state == 3)
            {
                return;
            }
            m_parent.m_trainView.m_select_state += 1;
            m_parent.m_trainView.SetDefaultView(false, true);
            ShowName();
        }
        public override void On_ClickBtn_traintupo(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowNew, "UGUI_trainBreakCtrl", new int[2] { m_parent.m_curiTemplate, m_parent.m_trainView.m_select_state });
        }

        public override void On_ClickBtn_traintureward(GameObject btnGo)
        {
            // Replaces the role view's history entry with the train tab and this template before
            // opening the state-award UI.
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.TrainViewType, m_parent.m_curiTemplate });
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowNew, "UGUI_trainStateCtrl", m_parent.m_curiTemplate);
        }

        /// <summary>
        /// Create binds the generated widgets first, and then the click handler is attached to the
        /// info button.
        /// </summary>
        public UGUI_TrainBottomLeft(GameObject go, UGUI_optimizedRoleView parent)
        {
            Create(go);
            btn_jingjiexinxi.AddClickAction(OnClick);
            m_obj = go;
            m_parent = parent;
        }
        public void SetView()
        {
            ShowName();
        }
        public void Visible(bool arg)
        {
            m_obj.Visible(arg);
        }
    }
}
