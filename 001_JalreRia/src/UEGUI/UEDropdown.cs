using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>A legacy drop-down node: the widget over the node's Dropdown.</summary>
    public partial class UEDropdown : UEElement
    {
        private Dropdown m_dropdown;

        public Dropdown dropdown
        {
            get
            {
                if (m_dropdown == null)
                {
                    m_dropdown = UnityExtensions.GetOrAddComponent<Dropdown>(gameObject);
                }
                return m_dropdown;
            }
        }

        public int value
        {
            get { return dropdown.value; }
            set { dropdown.value = value; }
        }

        /// <summary>action runs with the new option index each time the choice changes.</summary>
        public void AddValueChangedAction(UnityAction<int> action)
        {
            if (action != null)
            {
                dropdown.onValueChanged.AddListener(action);
            }
        }
    }
}
