// Stand-in for TextMesh Pro's TMP_InputField: holds its text and calls its change listeners; the player's typing calls its end-edit and submit listeners.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }

        string m_Text = "";
        int m_CaretPosition;
        Graphic m_Placeholder;

        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public SubmitEvent onSubmit { get; set; } = new SubmitEvent();

        public string text
        {
            get { return m_Text; }
            set
            {
                value = value ?? "";
                if (value == m_Text) return;
                // Stores the text as given, while TMP_InputField first cuts it to its character
                // limit and drops the characters its content type rejects.
                m_Text = value;
                if (m_CaretPosition > m_Text.Length) m_CaretPosition = m_Text.Length;
                onValueChanged.Invoke(m_Text);
            }
        }

        // the prefab's placeholder is the child "Text Area/Placeholder"
        public Graphic placeholder
        {
            get
            {
                if (m_Placeholder == null && transform != null)
                {
                    Transform t = transform.Find("Text Area/Placeholder");
                    if (t != null) m_Placeholder = t.GetComponent<TextMeshProUGUI>();
                }
                return m_Placeholder;
            }
            set { m_Placeholder = value; }
        }

        public int caretPosition
        {
            get { return m_CaretPosition; }
            set { m_CaretPosition = Mathf.Clamp(value, 0, m_Text.Length); }
        }
    }
}
