using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// A recycling scroll list: cells are copies of the list's cell template, one per item,
    /// filled through the item callback on RefillCells and RefreshCells (nothing is drawn, so
    /// every item has its cell).
    /// </summary>
    public partial class UELoopScrollView : UEScrollView
    {
        /// <summary>The grid that lays the cells out.</summary>
        public GridLayoutGroup layoutGroup
        {
            get { return UnityExtensions.GetOrAddComponent<GridLayoutGroup>(ContentTransform().gameObject); }
        }
    }
}
