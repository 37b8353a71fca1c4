using UnityEngine;

namespace UEGUI
{
    public partial class UEPage
    {
        /// <summary>The sorting order of the page's canvas (0 when it has none).</summary>
        public int GetCanvasOrder()
        {
            Canvas canvas = GetComponent<Canvas>();
            return canvas != null ? canvas.sortingOrder : 0;
        }

        /// <summary>Draws the page at the sorting order (its canvas overrides its parent's).</summary>
        public void SetCanvasOrder(int order)
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = gameObject.AddComponent<Canvas>();
            }
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
    }
}
