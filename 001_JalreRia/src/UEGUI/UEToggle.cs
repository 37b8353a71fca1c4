using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>A toggle node: the widget over the node's Toggle.</summary>
    public partial class UEToggle : UEElement
    {
        private Toggle m_toggle;

        public Toggle toggle
        {
            get
            {
                if (m_toggle == null)
                {
                    m_toggle = UnityExtensions.GetOrAddComponent<Toggle>(gameObject);
                }
                return m_toggle;
            }
        }

        public bool isOn
        {
            get { return toggle.isOn; }
            set { toggle.isOn = value; }
        }

        /// <summary>action runs with the new state each time the toggle changes.</summary>
        public void AddToggleAction(UnityAction<bool> action)
        {
            if (action != null)
            {
                toggle.onValueChanged.AddListener(action);
            }
        }
    }
}
