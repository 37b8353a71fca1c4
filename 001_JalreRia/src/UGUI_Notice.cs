/*
 * Shows a scrollable list of notices in a window. Each Show reads the current list from the notice
 * model and grows a pool of cloned rows to fit it. It then hides any extra rows, fills the rest
 * and saves the notice data. A flag set during filling makes the next OnUpdate rebuild the content
 * layout once. Closing broadcasts a close message instead of hiding the window directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Global;
using GameData;
using protocol;
using GameModel;

namespace JalreRia
{
    class UGUI_Notice : UE_ugui_notice
    {
        /// <summary>
        /// Pool of row wrappers, where entry i wraps the i-th cloned row. Rows are reused across
        /// shows and never destroyed, so the pool only grows.
        /// </summary>
        List<UGUI_NoiceCell> m_NoticeList;
        GameObject m_cellObject;
        Transform m_srcollContent;
        ContentSizeFitter m_srcollContentSizeFitter;

        protected override bool OnCreate()
        {
            base.OnCreate();

            GetUIObject();
            return true;
        }

        public override void On_ClickBtn_close(GameObject btnGo)
        {
            PlayCloseButtonSound();
            Messenger.Broadcast<string>(DgMsgID.Notice_Close, "UGUI_NoticeCtrl");
        }

        protected void GetUIObject()
        {
            m_NoticeList = new List<UGUI_NoiceCell>();
            // The "item" child is the template that rows are cloned from. It is hidden so that
            // only the clones appear.
            m_cellObject = scv_ScrollView.transform.Find("item").gameObject;
            m_cellObject.Visible(false);

            m_srcollContent = scv_ScrollView.transform.Find("Viewport/Content");
            m_srcollContentSizeFitter = m_srcollContent.GetComponent<ContentSizeFitter>();
            
            
        }

        private void ScrollCellIndex(GameObject go, int idx)
        {
            UGUI_NoiceCell tmpNoticeCell;
            if (idx >= m_NoticeList.Count)
            {
                tmpNoticeCell = new UGUI_NoiceCell(go);
                m_NoticeList.Add(tmpNoticeCell);
            }
            else
            {
                tmpNoticeCell = m_NoticeList[idx];
            }

            tmpNoticeCell.SetData(showNotice[idx]);
        }
        List<NoticeInfo> showNotice = new List<NoticeInfo>();
        /// <summary>
        /// Makes the start event for the notice step go out only on this window's first Show.
        /// </summary>
        bool bFirstShow = true;

        public override void Show(object arg = null)
        {
            base.Show(arg);

            SetContent();
            PlayDaWindowsSound();

            if (bFirstShow)
            {
                bFirstShow = false;
                BuryPointManager.Instance().SendStartPost(EPointStep.Notice);
            }
        }

        public void SetContent()
        {
            showNotice = noticeData.GetShowNoticeList();
            // Example: with 5 pooled rows and 3 notices, no clones are made, rows 3 and 4 are
            // hidden, and rows 0 to 2 are filled. With 7 notices, 2 clones are added.
            for (int i = m_NoticeList.Count; i < showNotice.Count; i++)
            {
                GameObject tmpGo = GameObject.Instantiate(m_cellObject);
                tmpGo.transform.SetParent(m_srcollContent.transform);
                // Scale is reset after reparenting so clones keep unit scale under the content.
                tmpGo.transform.localScale = Vector3.one;

                UGUI_NoiceCell tmpCell = new UGUI_NoiceCell(tmpGo);
                m_NoticeList.Add(tmpCell);
            }

            for (int i = showNotice.Count; i < m_NoticeList.Count; i++)
            {
                m_NoticeList[i].GetUIObj().SetActive(false);
            }

            for (int i = 0; i < showNotice.Count; i++)
            {
                m_NoticeList[i].GetUIObj().SetActive(true);
                m_NoticeList[i].SetData(showNotice[i]);
            }

            noticeData.SaveNoticeData();

            // Leaves the rebuild to OnUpdate so the content size includes the rows just shown or
            // hidden.
            bRefresh = true;
        }
        private bool bRefresh = false;
        protected override void OnUpdate()
        {
            base.OnUpdate();
            if(bRefresh)
            {
                bRefresh = false;
                if (m_srcollContent != null)
                {
                    LayoutRebuilder.ForceRebuildLayoutImmediate(m_srcollContent.GetComponent<RectTransform>());
                }
            }
        }

        private NoticeData m_noticeData;
        /// <summary>
        /// Caches the model's notice data on first read.
        /// </summary>
        public NoticeData noticeData
        {
            get
            {
                if (m_noticeData == null)
                {
                    m_noticeData = ModelLayer.Instance.noticeData;
                }
                return m_noticeData;
            }
        }
    }
}
