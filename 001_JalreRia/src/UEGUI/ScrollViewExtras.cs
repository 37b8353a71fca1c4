using System;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// A paged scroll list over the node's ScrollRect that keeps one grid (a child of the content)
    /// in the centre. Centring another grid reports its index through OnSelectGridChanged.
    /// </summary>
    public partial class ScrollViewExtras : MonoBehaviour
    {
        /// <summary>Runs with the index of the grid that has come to the centre.</summary>
        public Action<int> OnSelectGridChanged;

        private int m_centerIndex = -1;

        private Transform content
        {
            get
            {
                ScrollRect rect = UEGUI.UnityExtensions.GetOrAddComponent<ScrollRect>(gameObject);
                return rect.content != null ? rect.content : transform;
            }
        }

        /// <summary>Centres the first grid.</summary>
        public void Init()
        {
            m_centerIndex = -1;
            if (content.childCount > 0)
            {
                CenterOn(0);
            }
        }

        /// <summary>
        /// True when grid is the one in the centre; else centres it and gives false. A grid is a
        /// child of the content, or any object whose name is a grid's index.
        /// </summary>
        public bool IsCenter(GameObject grid)
        {
            int index = IndexOf(grid);
            if (index < 0 || index == m_centerIndex)
            {
                return index >= 0;
            }
            CenterOn(index);
            return false;
        }

        private int IndexOf(GameObject grid)
        {
            if (grid == null)
            {
                return -1;
            }
            Transform parent = content;
            if (grid.transform.parent == parent)
            {
                return grid.transform.GetSiblingIndex();
            }
            int index;
            if (int.TryParse(grid.name, out index) && index >= 0 && index < parent.childCount)
            {
                return index;
            }
            return -1;
        }

        private void CenterOn(int index)
        {
            m_centerIndex = index;
            if (OnSelectGridChanged != null)
            {
                OnSelectGridChanged(index);
            }
        }
    }
}
