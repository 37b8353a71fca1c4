using UnityEngine;

namespace UEGUI
{
    public partial class UEPage
    {
        /// <summary>the sorting order of the page's canvas (0 without a canvas of its own)</summary>
        public int GetCanvasOrder()
        {
            Canvas canvas = GetComponent<Canvas>();
            return canvas != null ? canvas.sortingOrder : 0;
        }

        /// <summary>draws the page at this order: its own canvas, overriding its parent's sorting</summary>
        public void SetCanvasOrder(int order)
        {
            Canvas canvas = UnityExtensions.GetOrAddComponent<Canvas>(gameObject);
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
    }
}
