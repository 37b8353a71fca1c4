/*
 * Drives the achievement category strip of the task panel by building up to four category tabs,
 * labelling each with an icon and a localized title chosen by its 1-based index, and showing a red
 * point on tabs whose category has claimable achievements. SetView creates the tab wrappers on its
 * first call and only refreshes them afterwards. Every selection, whether it comes from a tab
 * click or from SetView, goes through SetTogItemSelect. That method updates each tab's highlight
 * and then asks the owning UGUI_dailyView to rebuild its list for the chosen category.
 */
using GameData;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_dailyAchieve : UE_dailyAchievement
    {
        /// <summary>
        /// Root object that Show and Hide toggle; when it is null both calls do nothing.
        /// </summary>
        private GameObject m_obj;
        /// <summary>
        /// Owning panel, used for red-point checks and told about every selection.
        /// </summary>
        public UGUI_dailyView m_parent;
        /// <summary>
        /// Tab wrappers in child order, so the wrapper at position i shows category i + 1; filled
        /// once, on the first SetView call.
        /// </summary>
        private List<UGUI_dailyAchieve.UGUI_dailyAchieveTopItem> m_topItems = new List<UGUI_dailyAchieve.UGUI_dailyAchieveTopItem>();
        /// <summary>
        /// Last selected category index; it is written on each selection.
        /// </summary>
        private int m_defaultIndex = 1;

        /// <summary>
        /// Wraps one tab object; m_index is the category it currently shows, assigned by SetView
        /// and compared against the selection in SetSelect.
        /// </summary>
        private class UGUI_dailyAchieveTopItem : UE_dailyTopItem
        {
            private int m_index;
            private UGUI_dailyAchieve m_parent;
            private GameObject redpoint;

            /// <summary>
            /// Forwards this tab's own index to the owner, so every tab's highlight and the parent
            /// list change together.
            /// </summary>
            public override void On_ClickBtn_meixuanzhong(GameObject btnGo)
            {
                this.m_parent.SetTogItemSelect(this.m_index);
            }

            public void SetRedPoint(bool isShow)
            {
                this.redpoint.Visible(isShow);
            }

            /// <summary>
            /// Create binds the tab's generated fields to obj; the red point is looked up as the
            /// child named "redpoint".
            /// </summary>
            public UGUI_dailyAchieveTopItem(GameObject obj, UGUI_dailyAchieve parent)
            {
                this.Create(obj);
                this.m_parent = parent;
                this.redpoint = obj.FindChildGO("redpoint");
            }

            /// <summary>
            /// Called on every tab with the same index, so only tabs whose m_index matches show the
            /// highlight.
            /// </summary>
            public void SetSelect(int index)
            {
                this.cont_xuanzhong_highlight.Visible(this.m_index == index);
            }

            /// <summary>
            /// All four icons are hidden first so that reusing a tab for another index leaves a
            /// single icon visible. Indices 1 to 4 each pick their own icon and title key; any
            /// other value falls back to the first icon and "key_achievement_1", but m_index keeps
            /// the given value. For example, index 5 looks like category 1 yet is highlighted only
            /// when 5 is selected.
            /// </summary>
            public void SetView(int index)
            {
                this.SetRedPoint(this.m_parent.m_parent.AchieveCondition(index));
                this.img_icon_jingji_big.Visible(false);
                this.img_icon_juqing_big.Visible(false);
                this.img_icon_richang_big.Visible(false);
                this.img_icon_tiaozhan_big.Visible(false);
                this.m_index = index;
                switch (index)
                {
                    case 1:
                        this.img_icon_jingji_big.Visible(true);
                        this.txt_fenleititle_s38.text = DataLayer.Instance.languageData.GetLanguageText("key_achievement_1");
                        return;
                    case 2:
                        this.img_icon_juqing_big.Visible(true);
                        this.txt_fenleititle_s38.text = DataLayer.Instance.languageData.GetLanguageText("key_achievement_2");
                        return;
                    case 3:
                        this.img_icon_tiaozhan_big.Visible(true);
                        this.txt_fenleititle_s38.text = DataLayer.Instance.languageData.GetLanguageText("key_achievement_3");
                        return;
                    case 4:
                        this.img_icon_richang_big.Visible(true);
                        this.txt_fenleititle_s38.text = DataLayer.Instance.languageData.GetLanguageText("key_achievement_4");
                        return;
                    default:
                        this.img_icon_jingji_big.Visible(true);
                        this.txt_fenleititle_s38.text = DataLayer.Instance.languageData.GetLanguageText("key_achievement_1");
                        return;
                }
            }
        }

        public UGUI_dailyAchieve(GameObject obj, UGUI_dailyView parent)
        {
            this.Create(obj);
            this.m_obj = obj;
            this.m_parent = parent;
        }

        /// <summary>
        /// On the first call the template is cloned until the container has four children: with one
        /// existing child three clones are made, and with four or more none are made. Every child
        /// is then wrapped, so a container holding more than four children yields more than four
        /// tabs. Later calls only rerun SetView on the existing tabs to refresh their red points.
        /// Both branches end in SetTogItemSelect, which makes the parent reload its list.
        /// </summary>
        public void SetView(int index = 1)
        {
            if (m_topItems.Count > 0)
            {
                for (int i = 0; i < m_topItems.Count; i++)
                {
                    m_topItems[i].SetView(i + 1);
                }
                SetTogItemSelect(index);
            }
            else
            {
                var count = this.cont_PContent.transform.childCount;
                // When the container already has four or more children, 4 - count is zero or
                // negative and no clone is made.
                for (int i = 0; i < 4 - count; i++)
                {
                    GameObject obj = UnityEngine.Object.Instantiate(this.cont_dailyTopItem.gameObject);
                    // Setting transform.parent keeps the world position, so the local position and
                    // scale are reset right after to place the clone in the container's layout
                    // space.
                    obj.transform.parent = this.cont_PContent.transform;
                    obj.transform.localPosition = Vector3.zero;
                    obj.transform.localScale = Vector3.one;
                }
                for (int i = 0; i < this.cont_PContent.transform.childCount; i++)
                {
                    UGUI_dailyAchieveTopItem topItem = new UGUI_dailyAchieveTopItem(this.cont_PContent.transform.GetChild(i).gameObject, this);
                    topItem.SetView(i + 1);
                    m_topItems.Add(topItem);
                }
                this.SetTogItemSelect(index);
            }
        }

        public void Show()
        {
            if (m_obj == null)
            {
                return;
            }

            m_obj.Visible(true);
        }

        public void Hide()
        {
            if (m_obj == null)
            {
                return;
            }

            m_obj.Visible(false);
        }

        /// <summary>
        /// Highlights the matching tab and then calls the parent's ShowView(index), which filters
        /// that category's achievements and refills the scroll list.
        /// </summary>
        public void SetTogItemSelect(int index)
        {
            foreach (var item in m_topItems)
            {
                item.SetSelect(index);
            }

            m_defaultIndex = index;
            m_parent.ShowView(m_defaultIndex);
        }
    }
}
