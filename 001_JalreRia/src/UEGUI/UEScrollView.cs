using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// A scroll list: a ScrollRect whose content holds one cell per item, each a copy of the
    /// list's cell template (the first child the content had, kept hidden on the list's own
    /// node). Setting itemCount makes the content hold exactly that many active cells, in item
    /// order; other nodes found under the content (pooled icons and the like) are hidden and
    /// moved out. RefillCells and RefreshCells hand each cell and its item index to the item
    /// callback set with SetItemCall.
    /// </summary>
    public partial class UEScrollView : UEElement
    {
        private const string ContentPath = "Viewport/Content";

        private int m_itemCount;
        private int m_scrollIndex;
        private GameObject m_template;
        private readonly List<GameObject> m_cells = new List<GameObject>();
        private readonly List<GameObject> m_freeCells = new List<GameObject>();
        private Action<GameObject, int> m_itemCall;

        public ScrollRect scrollRect
        {
            get
            {
                ScrollRect rect = UnityExtensions.GetOrAddComponent<ScrollRect>(gameObject);
                EnsureContent(rect);
                return rect;
            }
        }

        /// <summary>The number of items; the content holds one active cell for each.</summary>
        public int itemCount
        {
            get { return m_itemCount; }
            set
            {
                m_itemCount = Mathf.Max(0, value);
                BuildCells();
            }
        }

        /// <summary>call(cell, index) fills a cell with the item at index.</summary>
        public void SetItemCall(Action<GameObject, int> call)
        {
            m_itemCall = call;
        }

        /// <summary>
        /// Rebuilds the cells for itemCount, fills every one through the item callback and
        /// scrolls to startIndex.
        /// </summary>
        public void RefillCells(int startIndex = 0)
        {
            BuildCells();
            MoveTo(startIndex);
            RefreshCells();
        }

        /// <summary>Fills the present cells again through the item callback.</summary>
        public void RefreshCells()
        {
            if (m_itemCall == null)
            {
                return;
            }
            GameObject[] cells = m_cells.ToArray();
            for (int i = 0; i < cells.Length; i++)
            {
                m_itemCall(cells[i], i);
            }
        }

        public void MoveToIndex(int index, float speed)
        {
            MoveTo(index);
        }

        public void moveToIndex(int index)
        {
            MoveTo(index);
        }

        private void MoveTo(int index)
        {
            m_scrollIndex = Mathf.Clamp(index, 0, Mathf.Max(0, m_itemCount - 1));
        }

        #region cells
        private void EnsureContent(ScrollRect rect)
        {
            if (rect.content == null)
            {
                rect.content = FindContent();
            }
        }

        /// <summary>The list's Viewport/Content node, made when the list has none.</summary>
        protected RectTransform FindContent()
        {
            Transform found = transform.Find(ContentPath);
            if (found == null)
            {
                Transform viewport = transform.Find("Viewport");
                if (viewport == null)
                {
                    viewport = NewNode("Viewport", transform);
                }
                found = NewNode("Content", viewport);
            }
            return found as RectTransform;
        }

        protected virtual RectTransform ContentTransform()
        {
            return scrollRect.content;
        }

        private static Transform NewNode(string name, Transform parent)
        {
            GameObject go = new GameObject(name, typeof(RectTransform));
            go.transform.SetParent(parent, false);
            return go.transform;
        }

        /// <summary>A template given to the list from outside, if any.</summary>
        protected virtual Transform PreferredTemplate()
        {
            return null;
        }

        /// <summary>The node the cells are copied from (the content's first child at first use).</summary>
        private Transform FindTemplate(Transform contentTrans)
        {
            if (contentTrans.childCount > 0)
            {
                return contentTrans.GetChild(0);
            }
            Transform found = contentTrans.Find("item");
            return found != null ? found : NewNode("item", contentTrans);
        }

        protected GameObject template
        {
            get
            {
                Transform preferred = PreferredTemplate();
                if (preferred != null)
                {
                    SetTemplate(preferred);
                }
                else if (m_template == null)
                {
                    SetTemplate(FindTemplate(ContentTransform()));
                }
                return m_template;
            }
        }

        /// <summary>Makes node the cell template: hidden, kept on the list's own node.</summary>
        protected void SetTemplate(Transform node)
        {
            if (node == null || (m_template != null && ReferenceEquals(m_template.transform, node)))
            {
                return;
            }
            m_template = node.gameObject;
            m_template.SetActive(false);
            m_template.transform.SetParent(transform, false);
        }

        private void BuildCells()
        {
            Transform contentTrans = ContentTransform();
            GameObject tpl = template;

            // cells of destroyed nodes are gone
            m_cells.RemoveAll(c => c == null);
            m_freeCells.RemoveAll(c => c == null);

            // foreign nodes leave the content hidden
            for (int i = contentTrans.childCount - 1; i >= 0; i--)
            {
                GameObject child = contentTrans.GetChild(i).gameObject;
                if (!m_cells.Contains(child))
                {
                    child.SetActive(false);
                    child.transform.SetParent(transform, false);
                }
            }

            while (m_cells.Count > m_itemCount)
            {
                GameObject cell = m_cells[m_cells.Count - 1];
                m_cells.RemoveAt(m_cells.Count - 1);
                cell.SetActive(false);
                cell.transform.SetParent(transform, false);
                m_freeCells.Add(cell);
            }

            while (m_cells.Count < m_itemCount)
            {
                GameObject cell;
                if (m_freeCells.Count > 0)
                {
                    cell = m_freeCells[m_freeCells.Count - 1];
                    m_freeCells.RemoveAt(m_freeCells.Count - 1);
                    cell.transform.SetParent(contentTrans, false);
                }
                else
                {
                    cell = Instantiate(tpl, contentTrans, false);
                    cell.name = tpl.name + m_cells.Count;
                }
                m_cells.Add(cell);
            }

            for (int i = 0; i < m_cells.Count; i++)
            {
                m_cells[i].transform.SetSiblingIndex(i);
                if (!m_cells[i].activeSelf)
                {
                    m_cells[i].SetActive(true);
                }
            }
        }
        #endregion
    }
}
