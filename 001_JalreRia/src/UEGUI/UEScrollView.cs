using System;
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// A scroll list: a ScrollRect whose content holds one cell per item, each a copy of the
    /// list's cell template (see UECells). Setting itemCount makes the content hold exactly that
    /// many active cells, in item order. RefillCells and RefreshCells hand each cell and its item
    /// index to the item callback set with SetItemCall.
    /// </summary>
    public partial class UEScrollView : UEElement
    {
        private const string ContentPath = "Viewport/Content";

        private readonly UECells m_cells = new UECells();
        private int m_itemCount;
        private int m_scrollIndex;
        private Action<GameObject, int> m_itemCall;

        public ScrollRect scrollRect
        {
            get { return Rect(); }
        }

        /// <summary>The node's ScrollRect, with its content.</summary>
        protected virtual ScrollRect Rect()
        {
            ScrollRect rect = UnityExtensions.GetOrAddComponent<ScrollRect>(gameObject);
            if (rect.content == null)
            {
                rect.content = FindContent(transform);
            }
            return rect;
        }

        /// <summary>The number of items; the content holds one active cell for each.</summary>
        public virtual int itemCount
        {
            get { return m_itemCount; }
            set
            {
                m_itemCount = Mathf.Max(0, value);
                m_cells.Build(transform, Rect().content, m_itemCount);
            }
        }

        /// <summary>call(cell, index) fills a cell with the item at index.</summary>
        public virtual void SetItemCall(Action<GameObject, int> call)
        {
            m_itemCall = call;
        }

        /// <summary>
        /// Rebuilds the cells for itemCount, scrolls to startIndex and fills every cell through
        /// the item callback.
        /// </summary>
        public virtual void RefillCells(int startIndex = 0)
        {
            m_cells.Build(transform, Rect().content, m_itemCount);
            MoveTo(startIndex);
            m_cells.Fill(m_itemCall);
        }

        /// <summary>Fills the present cells again through the item callback.</summary>
        public virtual void RefreshCells()
        {
            m_cells.Fill(m_itemCall);
        }

        public void MoveToIndex(int index, float speed)
        {
            MoveTo(index);
        }

        public void moveToIndex(int index)
        {
            MoveTo(index);
        }

        protected virtual void MoveTo(int index)
        {
            m_scrollIndex = Mathf.Clamp(index, 0, Mathf.Max(0, m_itemCount - 1));
        }

        /// <summary>The list's Viewport/Content node, made when the list has none.</summary>
        internal static RectTransform FindContent(Transform list)
        {
            Transform found = list.Find(ContentPath);
            if (found == null)
            {
                Transform viewport = list.Find("Viewport");
                if (viewport == null)
                {
                    viewport = NewNode("Viewport", list);
                }
                found = NewNode("Content", viewport);
            }
            return found as RectTransform;
        }

        private static Transform NewNode(string name, Transform parent)
        {
            GameObject go = new GameObject(name, typeof(RectTransform));
            go.transform.SetParent(parent, false);
            return go.transform;
        }
    }
}
