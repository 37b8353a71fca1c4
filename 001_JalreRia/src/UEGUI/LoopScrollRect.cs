using System;
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// The scroll rect of a recycling list: its content holds one cell per item (totalCount),
    /// each a copy of Cell (or of the content's first child), filled through the list's item
    /// callback on RefillCells and RefreshCells. Nothing is drawn, so every item has its cell.
    /// </summary>
    public partial class LoopScrollRect : ScrollRect
    {
        private readonly UECells m_cells = new UECells();
        private int m_totalCount;
        private int m_firstIndex;

        /// <summary>The cell template.</summary>
        public Transform Cell;

        /// <summary>Fills a cell with the item at an index.</summary>
        public Action<GameObject, int> itemCall;

        public int totalCount
        {
            get { return m_totalCount; }
            set
            {
                m_totalCount = Mathf.Max(0, value);
                Build();
            }
        }

        /// <summary>The item at the start of the list after the last refill.</summary>
        public int firstIndex
        {
            get { return m_firstIndex; }
        }

        protected override void Awake()
        {
            base.Awake();
            EnsureContent();
        }

        private void EnsureContent()
        {
            if (content == null)
            {
                content = UEScrollView.FindContent(transform);
            }
        }

        private void Build()
        {
            EnsureContent();
            if (Cell != null)
            {
                m_cells.SetTemplate(Cell, transform);
            }
            m_cells.Build(transform, content, m_totalCount);
        }

        /// <summary>Rebuilds the cells from item offset on and fills them all.</summary>
        public void RefillCells(int offset = 0)
        {
            Build();
            m_firstIndex = Mathf.Clamp(offset, 0, Mathf.Max(0, m_totalCount - 1));
            m_cells.Fill(itemCall);
        }

        /// <summary>Fills the present cells again.</summary>
        public void RefreshCells()
        {
            m_cells.Fill(itemCall);
        }

        public void ScrollToCell(int index)
        {
            m_firstIndex = Mathf.Clamp(index, 0, Mathf.Max(0, m_totalCount - 1));
        }
    }
}
