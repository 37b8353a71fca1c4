using System;
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// A recycling scroll list: the widget over the node's LoopScrollRect, which keeps the cells.
    /// </summary>
    public partial class UELoopScrollView : UEScrollView
    {
        public new LoopScrollRect scrollRect
        {
            get { return (LoopScrollRect)Rect(); }
        }

        /// <summary>The node's scroll rect is a LoopScrollRect from the start.</summary>
        protected virtual void Awake()
        {
            Rect();
        }

        protected override ScrollRect Rect()
        {
            LoopScrollRect rect = UnityExtensions.GetOrAddComponent<LoopScrollRect>(gameObject);
            if (rect.content == null)
            {
                rect.content = FindContent(transform);
            }
            return rect;
        }

        /// <summary>The grid that lays the cells out.</summary>
        public GridLayoutGroup layoutGroup
        {
            get { return UnityExtensions.GetOrAddComponent<GridLayoutGroup>(scrollRect.content.gameObject); }
        }

        public override int itemCount
        {
            get { return scrollRect.totalCount; }
            set { scrollRect.totalCount = value; }
        }

        public override void SetItemCall(Action<GameObject, int> call)
        {
            scrollRect.itemCall = call;
        }

        public override void RefillCells(int startIndex = 0)
        {
            scrollRect.RefillCells(startIndex);
        }

        public override void RefreshCells()
        {
            scrollRect.RefreshCells();
        }

        protected override void MoveTo(int index)
        {
            scrollRect.ScrollToCell(index);
        }
    }
}
