using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>A legacy input node: the widget over the node's InputField.</summary>
    public partial class UEInputField : UEElement
    {
        private InputField m_inputField;

        public InputField inputField
        {
            get
            {
                if (m_inputField == null)
                {
                    m_inputField = UnityExtensions.GetOrAddComponent<InputField>(gameObject);
                }
                return m_inputField;
            }
        }

        public string text
        {
            get { return inputField.text; }
            set { inputField.text = value; }
        }

        /// <summary>action runs with the new text each time the input changes.</summary>
        public void AddValueChangedAction(UnityAction<string> action)
        {
            if (action != null)
            {
                inputField.onValueChanged.AddListener(action);
            }
        }
    }
}
