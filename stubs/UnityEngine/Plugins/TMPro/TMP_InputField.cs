// Stand-in for TextMesh Pro's TMP_InputField: holds its text and calls its change, end-edit and submit listeners.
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

        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public SubmitEvent onSubmit { get; set; } = new SubmitEvent();

        public string text
        {
            get { return m_Text; }
            set { SetText(value, true); }
        }

        public void SetTextWithoutNotify(string input) { SetText(input, false); }

        void SetText(string value, bool notify)
        {
            value = value ?? "";
            if (value == m_Text) return;
            m_Text = value;
            if (m_CaretPosition > m_Text.Length) m_CaretPosition = m_Text.Length;
            if (notify) onValueChanged.Invoke(m_Text);
        }

        public int caretPosition
        {
            get { return m_CaretPosition; }
            set { m_CaretPosition = Mathf.Clamp(value, 0, m_Text.Length); }
        }

        // what typing a text and leaving the field does: the new text, then the end of the edit
        public void Type(string value)
        {
            text = value;
            m_CaretPosition = m_Text.Length;
            onEndEdit.Invoke(m_Text);
        }
    }
}
