/*
 * Builds the center train panel for one break state of the parent's hero: nine level cells and
 * three extra cells, each showing done, open or locked. At any time the selection is either a
 * break level (m_breaklevel nonzero, m_trainID cleared) or an extra entry (m_trainID set,
 * m_breaklevel 0). Each change of selection re-highlights every cell and passes state, level and
 * id to the parent's SetTrainRightView. SetView resets everything from the hero's attributes,
 * while SetDefaultView reloads the current m_select_state, which the arrows here and in the
 * bottom-left panel change. The nested cells call back into this class and read the parent's
 * template.
 */
using System.Collections.Generic;
using GameData;
using Global;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_optimizedRoleTrain : UE_trainCenter
    {
        GameObject m_obj;
        /// <summary>
        /// Holds nine cells in row order, so the cell at index i*3+j is row i, column j and
        /// receives breakthrough row i*3+j.
        /// </summary>
        List<UGUI_TrainCell> m_trainCellList = new List<UGUI_TrainCell>();
        UGUI_TrainExtraCell[] uGUI_TrainExtras = new UGUI_TrainExtraCell[3];
        /// <summary>
        /// The hero's actual break state, with 0 read as 1.
        /// </summary>
        private int m_state = 1;
        /// <summary>
        /// The state being shown. It can differ from m_state and is also changed by the bottom-left
        /// panel's arrows.
        /// </summary>
        public int m_select_state = 1;
        UGUI_optimizedRoleView m_parent;
        /// <summary>
        /// The selected level, from 1 to 9, or 0 while an extra cell is selected.
        /// </summary>
        private int m_breaklevel;
        private int m_trainID;
        private RectTransform m_content;
        private void OnClick(GameObject obj)
        {
            var info = new RoleTipsInfo();
            info.iTemplateID = 0;
            info.tipsInfo = "key_role_train_title,key_role_trian_desc";
            info.TipsType = TipsType.CommonDesc;
            info.v =obj.transform.position;
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowNew, "UGUI_SkillTipsCtrl", info);
        }
        public UGUI_optimizedRoleTrain(GameObject go, UGUI_optimizedRoleView parent)
        {
            Create(go);
            btn_trainxinxi.AddClickAction(OnClick);
            m_content = go.FindChild<RectTransform>("trainlianqi_ScrollView/Viewport/Content");
            m_obj = go;
            m_parent = parent;
            // Finds the cells by path. For example, i = 1 and j = 2 gives
            // trainitem1/lianqiitem01/lianqicell03, stored at list index 5.
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    UGUI_TrainCell train = new UGUI_TrainCell(go.FindChildGO( $"trainlianqi_ScrollView/Viewport/Content/trainitem{i}/lianqiitem01/lianqicell0{j+1}",true), this);
                    m_trainCellList.Add(train);
                }
                uGUI_TrainExtras[i] = new UGUI_TrainExtraCell(go.FindChildGO($"trainlianqi_ScrollView/Viewport/Content/trainitem{i}/lianqiitem01/teshushuxing", true), this);
            }
        }
        /// <summary>
        /// Left empty; this button's tips popup opens through OnClick, which the constructor
        /// attaches.
        /// </summary>
        public override void On_ClickBtn_trainxinxi(GameObject btnGo)
        {
           
        }
        /// <summary>
        /// Keeps the state at 1 or above, then reloads with level 1 selected.
        /// </summary>
        public override void On_ClickBtn_jiantou01(GameObject btnGo)
        {
            if (m_select_state == 1)
            {
                return;
            }
            m_select_state -= 1;
            SetDefaultView(false, true);
        }

        public override void On_ClickBtn_jiantou02(GameObject btnGo)
        {
            if (m_select_state == 3)
            {
                return;
            }
            m_select_state += 1;
            SetDefaultView(false, true);
        }
        public override void On_ClickBtn_jingjiexinxi(GameObject btnGo)
        {
            UIHistory.ReplaceHistoryData("UGUI_optimizedRoleCtrl", new object[] { OptimizedCardType.TrainViewType, m_parent.m_curiTemplate });
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgUI_ShowNew, "UGUI_trainStateCtrl", m_parent.m_curiTemplate);
        }
        public void SetCellSelect(int breaklevel)
        {
            m_breaklevel = breaklevel;
            // A nonzero level clears the extra selection so that only one kind stays highlighted.
            // With a level of 0, the current m_trainID is kept.
            if (breaklevel != 0)
            {
                m_trainID = 0;
            }
            foreach (var item in uGUI_TrainExtras)
            {
                item.Select(m_trainID);
            }
            foreach (var item in m_trainCellList)
            {
                item.Select(m_breaklevel);
            }
            m_parent.SetTrainRightView(m_select_state, m_breaklevel, m_trainID);
        }


        public void SetExtraSelect(int trainid)
        {
            m_trainID = trainid;
            // Level 0 removes the highlight from the level cells while the extra is shown.
            m_breaklevel = 0;
            foreach (var item in uGUI_TrainExtras)
            {
                item.Select(m_trainID);
            }
            foreach (var item in m_trainCellList)
            {
                item.Select(m_breaklevel);
            }
            m_parent.SetTrainRightView(m_select_state, m_breaklevel, m_trainID);
        }
        void ShowName()
        {
            BuddyJH buddyJH = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_parent.m_curiTemplate);
            txt_train_name_h50.text= DataLayer.Instance.languageData.GetLanguageText(buddyJH.strName);
            HeroTplData heroTplData = DataLayer.Instance.entityTempData.GetheroTempData(m_parent.m_curiTemplate);
            string fiveElements1SpriteName = IconPluginView.GetUGUIMidFiveElementSpName((FiveElements)heroTplData.nFiveElements);
            m_parent.SetSprite(img_train_huo_big, "uicommon_atlas", fiveElements1SpriteName);
            // Scrolls so the selected level's column is in view, 180 units per level: level 4
            // gives x = -540 and level 1 gives 0. With an extra selected (level 0) the scroll
            // stays where it was.
            if (m_breaklevel != 0)
            {
                m_content.anchoredPosition = new Vector2(-180f * (m_breaklevel-1), m_content.anchoredPosition.y);
            }
        }
        public void CalculateDefaultSelectState()
        {
            m_state = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_state);
            if (m_state == 0)
            {
                m_state = 1;
            }
            m_select_state = m_state;
        }
        public void SetView()
        {
            var guid = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_parent.m_curiTemplate);
            // With no hero for this template, the lock shows and the info button hides.
            img_lock.Visible(guid==0);
            btn_trainxinxi.Visible(guid != 0);
            m_state = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_state);
            if (m_state == 0)
            {
                m_state = 1;
            }
            m_select_state = m_state;
            m_breaklevel = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_level);

            m_trainID = 0;
            // If there is no breakthrough list, the method stops before any selection or title
            // update, leaving m_breaklevel as the raw hero level.
            var list = DataLayer.Instance.roleData.GetStrucCTblBuddyBreakthroughs(m_select_state);
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < m_trainCellList.Count; i++)
            {
                if (i < list.Count)
                {
                    m_trainCellList[i].SetView(list[i]);
                }
            }
            var extralist = DataLayer.Instance.roleData.GetStrucTblLilianList(m_select_state, m_parent.m_curiTemplate);
            for (int i = 0; i < uGUI_TrainExtras.Length; i++)
            {
                if (i < extralist.Count)
                {
                    uGUI_TrainExtras[i].SetView(extralist[i]);
                }
            }
            // Selects the next level to train: hero level 4 selects cell 5, while level 9 stays 9.
            if (m_breaklevel < 9)
            {
                m_breaklevel++;
            }

            // The level cells must hold their table levels before SetCellSelect, because
            // highlighting compares against those levels.
            SetCellSelect(m_breaklevel);
            ShowName();
            btn_jiantou01.Visible(m_select_state != 1);
            btn_jiantou02.Visible(m_select_state != 3);

            var tblstate= DataLayer.Instance.roleData.GetTblBuddyBreakState(m_select_state);
            if (tblstate == null)
            {
                return;
            }
            txt_title_s34.text = DataLayer.Instance.languageData.GetLanguageText(tblstate.m_strstateName);
        }

        public void SetDefaultView(bool isTrain=false,bool isQie = false)
        {
            // With isTrain, the state and level come from the hero again, and the level is raised
            // by one below 9, as in SetView.
            if (isTrain)
            {
                m_select_state = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_state);
                if (m_select_state == 0)
                {
                    m_select_state = 1;
                }
                m_breaklevel = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_level);
            }

            // isQie forces level 1, which the arrows use. If isTrain is also set, the later
            // increment turns this into 2.
            if (isQie)
            {
                m_breaklevel = 1;
            }
            var list = DataLayer.Instance.roleData.GetStrucCTblBuddyBreakthroughs(m_select_state);
            for (int i = 0; i < m_trainCellList.Count; i++)
            {
                if (i < list.Count)
                {
                    m_trainCellList[i].SetView(list[i]);
                }
            }
            if (isTrain && m_breaklevel < 9)
            {
                m_breaklevel++;
            }
            SetCellSelect(m_breaklevel);
            ShowName();
            var extralist = DataLayer.Instance.roleData.GetStrucTblLilianList(m_select_state, m_parent.m_curiTemplate);
            for (int i = 0; i < uGUI_TrainExtras.Length; i++)
            {
                if (i < extralist.Count)
                {
                    uGUI_TrainExtras[i].SetView(extralist[i]);
                }
            }
            btn_jiantou01.Visible(m_select_state != 1);
            btn_jiantou02.Visible(m_select_state != 3);

            var tblstate = DataLayer.Instance.roleData.GetTblBuddyBreakState(m_select_state);
            if (tblstate == null)
            {
                return;
            }
            txt_title_s34.text = DataLayer.Instance.languageData.GetLanguageText(tblstate.m_strstateName);
        }

        public void SetVisible(OptimizedCardType oType)
        {
            if (m_obj == null) return;
            // The panel shows only for the train tab.
            m_obj.Visible(oType == OptimizedCardType.TrainViewType);
        }


        class UGUI_TrainCell : UE_lianqicell01
        {
            private int m_breaklevel = 0;
            UGUI_optimizedRoleTrain m_parent;
            public override void On_ClickBtn_icon_size80_bg(GameObject btnGo)
            {
                m_parent.SetCellSelect(m_breaklevel);
            }
            public UGUI_TrainCell(GameObject go, UGUI_optimizedRoleTrain parent)
            {
                Create(go);
                m_parent = parent;
            }
            public void SetView(Tableload.StrucCTblBuddyBreakthrough info)
            {
                if (info == null)
                {
                    return;
                }
                // Keeps the row's level, which Select and the click callback use.
                m_breaklevel = info.m_nBreakthroughLevel;

                var nBreakthroughState = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_state);
                var nBreakthroughLevel = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_level);
                m_parent.m_parent.SetSprite(img_icon_lianqi_size80, "ugui_role_atlas", info.m_strICON);
                // A state before the hero's state shows every icon unlocked, and a later state
                // hides icons and locks them. In the hero's own state with level 4, cells 1 to 4
                // show icons, cell 5 shows neither icon nor lock, and cells 6 to 9 are locked. A
                // hero state of 0 puts every selectable state after it.
                if (m_parent.m_select_state < nBreakthroughState)
                {
                    img_icon_lianqi_size80.Visible();
                    img_shangsuo.Visible(false);
                }
                else if (m_parent.m_select_state == nBreakthroughState)
                {
                    img_icon_lianqi_size80.Visible(m_breaklevel <= nBreakthroughLevel);
                    img_shangsuo.Visible(m_breaklevel > nBreakthroughLevel + 1);
                }
                else if (m_parent.m_select_state > nBreakthroughState)
                {
                    img_icon_lianqi_size80.Visible(false);
                    img_shangsuo.Visible();
                }
            }
            public void Select(int selectlevel)
            {
                // Highlights only the cell whose level matches.
                img_xuanzhong.Visible(selectlevel == m_breaklevel);
            }
        }
        class UGUI_TrainExtraCell : UE_teshushuxing
        {
            private int m_trainID = 0;
            UGUI_optimizedRoleTrain m_parent;
            public override void On_ClickBtn_icon_teshu_size80(GameObject btnGo)
            {
                m_parent.SetExtraSelect(m_trainID);
            }
            public UGUI_TrainExtraCell(GameObject go, UGUI_optimizedRoleTrain parent)
            {
                Create(go);
                m_parent = parent;
                // Starts without a highlight until Select runs.
                img_teshu_xuanzhong.Visible(false);
            }
            public void SetView(Tableload.StrucCTblBuddyLiLian info)
            {
                if(info == null)
                {
                    return;
                }
                // If either lookup fails, the cell keeps its previous id and display.
                var ntblinfo = DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(info.m_nID, m_parent.m_parent.m_curiTemplate);
                if (ntblinfo == null)
                {
                    return;
                }
                txt_pointname.text = DataLayer.Instance.languageData.GetLanguageText(ntblinfo.m_strName);
                m_trainID =  info.m_nID;
                var nBreakthroughState = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_state);
                var nBreakthroughLevel = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_level);
                var n64Task = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_parent.m_curiTemplate, (AttrID)(500+m_parent.m_select_state));
                // Bit index inside this state's task attribute, with three extras per state: state
                // 2 and id 5 give index 2.
                var index = info.m_nID - (3 * (m_parent.m_select_state - 1));
                
                // When GetBitInt64 gives 0, the done icon hides, and the lock depends on an
                // effective level: 9 for earlier states, the hero's level for the current state,
                // and 0 for later ones. The lock shows when the row's m_nPos exceeds that level;
                // for example, m_nPos 6 against level 4 stays locked.
                if (DataLayer.Instance.roleData.GetBitInt64(n64Task, index) == 0)
                {
                    img_icon_teshu01_1_size80.Visible(false);
                    if (m_parent.m_select_state < nBreakthroughState)
                    {
                        nBreakthroughLevel = 9;
                    }
                    else if (m_parent.m_select_state == nBreakthroughState)
                    {
                        nBreakthroughLevel = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_parent.m_parent.m_curiTemplate, AttrID.ID_hero_breakthrough_level);
                    }
                    else
                    {
                        nBreakthroughLevel = 0;
                    }
                    if (ntblinfo.m_nPos <= nBreakthroughLevel)
                    {
                        img_shangsuo.Visible(false);
                    }
                    else
                    {
                        img_shangsuo.Visible();
                    }
                }
                else
                {
                    img_icon_teshu01_1_size80.Visible();
                    img_shangsuo.Visible(false);
                }
            }
            public void Select(int id)
            {
                img_teshu_xuanzhong.Visible(m_trainID == id);
            }
        }
    }
}
