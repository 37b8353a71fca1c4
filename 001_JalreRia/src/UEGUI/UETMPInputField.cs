using TMPro;
using UnityEngine;
using UnityEngine.Events;

namespace UEGUI
{
    /// <summary>An input node: the widget over the node's TMP_InputField.</summary>
    public partial class UETMPInputField : UEElement
    {
        private TMP_InputField m_inputField;

        public TMP_InputField inputField
        {
            get
            {
                if (m_inputField == null)
                {
                    m_inputField = UnityExtensions.GetOrAddComponent<TMP_InputField>(gameObject);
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
