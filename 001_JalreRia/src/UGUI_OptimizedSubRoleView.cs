/*
 * Builds and updates the central star chart. For each of five elements there is a child group of
 * six big stars, and every big star except the first carries a row of small stars and connecting
 * lines. The constructor creates all groups and items once. SetView shows the group for the hero's
 * element and passes the hero's STAR value to each big star, which works out big-star and
 * small-star counts through roleData and toggles the lit, glow and line images. Clicking a big
 * star leads to SetSelectStar, which updates the owner's left and right panels and moves the
 * selection marker; a successful SetView has to run first so that m_optList and m_buddyJh are set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using GameData;
using Tableload;

namespace JalreRia
{
    public class UGUI_optimizedSubRoleView : UE_center_soul
    {
        /// <summary>
        /// Groups named FiveEle_1 to FiveEle_5 are keyed by the FiveElements values cast from 1 to
        /// 5. Inside each group, xing_big01 to xing_big06 become items indexed 1 to 6. SetView
        /// later indexes both dictionaries by the hero's element, so it depends on that element
        /// being one of these five keys.
        /// </summary>
        public UGUI_optimizedSubRoleView(GameObject obj, UGUI_optimizedRoleView parent)
        {
            Create(obj);
            m_obj = obj;
            this.m_owner = parent;
            for (int i = 0; i < 5; i++)
            {
                GameObject fiveObj = obj.FindChildGO(string.Format("FiveEle_{0}", (i + 1)));
                m_FiveDic.Add((FiveElements)(i + 1), fiveObj);

                List<UGUI_optStarItem> starItems = new List<UGUI_optStarItem>();
                for (int j = 0; j < 6; j++)
                {
                    UGUI_optStarItem optItem = new UGUI_optStarItem(j + 1, fiveObj.FindChildGO(string.Format("xing_big0{0}", (j + 1))), this);
                    starItems.Add(optItem);
                }
                m_starItemsDic.Add((FiveElements)(i + 1), starItems);
            }
        }
        /// <summary>
        /// Hides every element group; SetView shows the current hero's group again afterwards.
        /// </summary>
        public void ShowCurrentView(bool arg)
        {
            foreach (var kv in m_FiveDic)
            {
                kv.Value.Visible(false);
            }
        }

        /// <summary>
        /// Looks up the star row for the hero's current STAR value and grade, and returns silently
        /// if there is none. A positive m_nShowBigStar plays the big sound and broadcasts
        /// REFRESH_RESONANCE_GUIDE with the owner's template; anything else plays the small sound.
        /// </summary>
        public void PlayAudio()
        {
            int curingStar = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(m_curItemplate, PropertyDefine.STAR);
            BuddyJH curbuddyJh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_curItemplate);
            int grade = (int)curbuddyJh.grade;
            StrucCTblBuddyStar buddyStar = DataLayer.Instance.roleData.GetBuddyStarAttr(curingStar, grade);
            if (buddyStar == null)
                return;
            if (buddyStar.m_nShowBigStar > 0)
            {
                WwiseManager.Instance.PlayAudio("Play_UI_ShengXing_Big");
                Global.Messenger.Broadcast<string, object>(DgMsgID.REFRESH_RESONANCE_GUIDE, "UGUI_starUpDoneCtrl", m_owner.m_curiTemplate);
            }
            else
            {
                WwiseManager.Instance.PlayAudio("Play_UI_ShengXing_Small");
            }
        }

        /// <summary>
        /// Stores the template before the null check, so an unknown template leaves m_optList and
        /// the displayed group from the previous call. The element's group is shown but no other
        /// group is hidden, so an earlier hero's group stays visible unless ShowCurrentView has
        /// hidden it. The STAR value and isUp are then passed to all six big-star items.
        /// </summary>
        public void SetView(int iTemplate, bool isUp = false)
        {
            this.m_curItemplate = iTemplate;
            var herotpl = DataLayer.Instance.entityTempData.GetheroTempData(iTemplate);
            if (herotpl == null)
                return;
            m_buddyJh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
            m_currentFive = (FiveElements)herotpl.nFiveElements;
            m_FiveDic[m_currentFive].Visible(true);
            int curingStar = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, PropertyDefine.STAR);
            m_optList = m_starItemsDic[m_currentFive];

            for (int i = 0; i < m_optList.Count; i++)
            {
                m_optList[i].SetView(curingStar, isUp);
            }
        }

        /// <summary>
        /// Ignored until SetView has chosen an element list. Otherwise it forwards the index to the
        /// owner's left and right panels, then shows the selection marker only on the item whose
        /// index matches.
        /// </summary>
        public void SetSelectStar(int starsIndex)
        {
            if (m_optList == null)
                return;

            m_owner.SetLeftSelect(starsIndex);
            m_owner.SetSoulRightView(starsIndex);
            foreach (var item in m_optList)
            {
                item.SetSelect(starsIndex);
            }
        }
        

        /// <summary>
        /// One big star: its button, lit and glow images, selection marker, and the small-star
        /// cells leading up to it.
        /// </summary>
        private class UGUI_optStarItem
        {

            private GameObject m_item;

            private GameObject m_subPt;

            GameObject linePt;

            UEImage lineBg;
            UEImage line;

            UETMPButton starBg;

            UEImage star;
            UEImage starlight;
            UEImage starSelect;

            private int m_bigIndex;

            private List<UStarCell> m_cells = new List<UStarCell>();
            
            public UGUI_optimizedSubRoleView m_parent;

            /// <summary>
            /// Clicking this big star selects its index through the chart.
            /// </summary>
            void OnClick(GameObject go)
            {
                m_parent.SetSelectStar(m_bigIndex);
            }

            public void SetSelect(int bigstars)
            {
                starSelect.Visible(bigstars == m_bigIndex);
            }

            /// <summary>
            /// Big star 1 has no small stars or line, so the constructor returns early and leaves
            /// m_subPt, linePt and the line images null and m_cells empty. For the other big stars,
            /// one cell is made per child of xing_xiao, looked up by the names xing02_1, xing02_2
            /// and so on.
            /// </summary>
            public UGUI_optStarItem(int index, GameObject obj, UGUI_optimizedSubRoleView parent)
            {
                m_bigIndex = index;
                m_item = obj;
                m_parent = parent;
                starBg = obj.FindChild<UETMPButton>("xing01");
                starBg.AddClickAction(OnClick);
                star = obj.FindChild<UEImage>("shengxing_01");
                starlight = obj.FindChild<UEImage>("shengxing_huxi01_light");
                starSelect = obj.FindChild<UEImage>("xuanzhong_shengxing");

                if (index == 1)
                    return;
                GameObject subobj = obj.FindChildGO("xing_xiao");
                m_subPt = subobj;

                linePt = obj.FindChildGO("lian_duanxian");
                lineBg = obj.FindChild<UEImage>("lian_duanxian/lian_di");
                line = obj.FindChild<UEImage>("lian_duanxian/lian");

                if (subobj != null)
                {
                    for (int i = 0; i < subobj.transform.childCount; i++)
                    {
                        GameObject subCell = subobj.FindChildGO(string.Format("xing02_{0}", (i + 1)));
                        UStarCell cellItem = new UStarCell(index, i + 1, subCell, this);
                        m_cells.Add(cellItem);
                    }
                }
            }

            

            /// <summary>
            /// curbigStarNum is the number of completed big stars. The item at curbigStarNum + 1
            /// shows its small-star row, glow and line, and items at or below curbigStarNum show
            /// their star as lit. For example, with 2 completed big stars, items 1 and 2 are lit,
            /// item 3 shows its row and glow, and items 4 to 6 stay dark.
            /// </summary>
            public void SetView(int _stars, bool isUp = false)
            {
                if (m_cells == null)
                    return;
                int curbigStarNum = DataLayer.Instance.roleData.GetCurIndexStar(_stars);
                if (m_subPt != null)
                    m_subPt.Visible(curbigStarNum + 1 == m_bigIndex);
                if(starlight != null)
                {
                    starlight.Visible(curbigStarNum + 1 == m_bigIndex);
                    // With isUp, every item that has a glow image makes this same call, so the
                    // next big star is selected once per such item. At 6 completed big stars
                    // nothing is selected.
                    if (isUp)
                    {
                       if(curbigStarNum < 6)
                       m_parent.SetSelectStar(curbigStarNum + 1);
                    }
                }
                   
                if (linePt != null)
                {
                    linePt.Visible(curbigStarNum + 1 == m_bigIndex);
                    lineBg.Visible(curbigStarNum + 1 == m_bigIndex);
                }
                  
                if(m_bigIndex <= curbigStarNum)
                {
                    star.Visible();
                }else
                {
                    star.Visible(false);
                }
                for (int i = 0; i < m_cells.Count; i++)
                {
                    m_cells[i].SetCellInfo(_stars);
                }
            }
            /// <summary>
            /// One small star inside a big star's row.
            /// </summary>
            private class UStarCell
            {

                private GameObject m_cell;
                GameObject linePt;

                UEImage lineBg;
                UEImage line;

                UEImage starBg;

                UEImage star;
                UEImage starlight;
                private int m_bigIndex;
                private int m_smallIndex;

                private UGUI_optStarItem m_parent;

                /// <summary>
                /// Small star 1 has no connecting line, so the constructor returns early and leaves
                /// m_cell, linePt and both line images null.
                /// </summary>
                public UStarCell(int index,int smallIndex, GameObject obj, UGUI_optStarItem pt)
                {
                    m_parent = pt;
                    m_bigIndex = index;
                    m_smallIndex = smallIndex;
                    starBg = obj.FindChild<UEImage>("shengxing");
                    star = obj.FindChild<UEImage>("shengxing_02");
                    starlight = obj.FindChild<UEImage>("shengxing_huxi02_light");

                    if (smallIndex == 1)
                        return;
                    m_cell = obj;
                    linePt = obj.FindChildGO("lian_duanxian");
                    lineBg = obj.FindChild<UEImage>("lian_duanxian/lian_di");
                    line = obj.FindChild<UEImage>("lian_duanxian/lian");
                }
                /// <summary>
                /// Acts only when this cell's big star is the next one to reach and otherwise
                /// leaves its images unchanged. The small-star count comes from GetstarsIndex,
                /// using the big-star count, the STAR value and the grade read from the chart's
                /// m_buddyJh. For example, with a count of 2, cells 1 and 2 are lit, cell 3 glows
                /// and later cells stay dark.
                /// </summary>
                public void SetCellInfo(int _stars)
                {
                    int curbigStarNum = DataLayer.Instance.roleData.GetCurIndexStar(_stars);
                    int curSmallStarNum = DataLayer.Instance.roleData.GetstarsIndex(curbigStarNum, _stars, (int)m_parent.m_parent.m_buddyJh.grade);
                    if (m_bigIndex == curbigStarNum + 1)
                    {
                        if(linePt != null)
                        {
                            linePt.Visible();
                            lineBg.Visible();
                            starBg.Visible();
                        }
                        
                        if (line != null)
                            line.Visible(m_smallIndex <= curSmallStarNum);
                        star.Visible(m_smallIndex <= curSmallStarNum);
                        starlight.Visible(m_smallIndex == curSmallStarNum + 1);
                    }
                }
            }
        }

        private GameObject m_obj;

        public UGUI_optimizedRoleView m_owner;

        private int m_curItemplate;

        /// <summary>
        /// Element value mapped to the root object of that element's group.
        /// </summary>
        private Dictionary<FiveElements, GameObject> m_FiveDic = new Dictionary<FiveElements, GameObject>();

        /// <summary>
        /// Stays METAL until a successful SetView replaces it with the hero's element.
        /// </summary>
        private FiveElements m_currentFive = FiveElements.METAL;

        /// <summary>
        /// The six big-star items of each element, in index order 1 to 6.
        /// </summary>
        private Dictionary<FiveElements, List<UGUI_optStarItem>> m_starItemsDic = new Dictionary<FiveElements, List<UGUI_optStarItem>>();

        /// <summary>
        /// Items of the current element; null until the first successful SetView.
        /// </summary>
        private List<UGUI_optStarItem> m_optList;

        /// <summary>
        /// Read by the small-star cells to get the grade used in GetstarsIndex.
        /// </summary>
        public BuddyJH m_buddyJh;

        /// <summary>
        /// Shows the chart only for the star view card type; it does nothing while the root object
        /// is null.
        /// </summary>
        public void SetVisible(OptimizedCardType oType)
        {
            if (m_obj == null)
                return;
            m_obj.Visible(oType == OptimizedCardType.StarViewType);
        }
    }
}
