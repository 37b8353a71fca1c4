using TMPro;
using UnityEngine;
using UnityEngine.Events;

namespace UEGUI
{
    /// <summary>A drop-down node: the widget over the node's TMP_Dropdown.</summary>
    public partial class UETMPDropdown : UEElement
    {
        private TMP_Dropdown m_dropdown;

        public TMP_Dropdown dropdown
        {
            get
            {
                if (m_dropdown == null)
                {
                    m_dropdown = UnityExtensions.GetOrAddComponent<TMP_Dropdown>(gameObject);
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
