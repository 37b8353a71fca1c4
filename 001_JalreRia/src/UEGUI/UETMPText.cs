using TMPro;
using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// A text node: the widget over the node's TextMeshProUGUI. textKey names a language entry
    /// that the text shows; setting the text by hand does not clear it, RefreshText shows the
    /// key's text again.
    /// </summary>
    public partial class UETMPText : UEElement
    {
        private TextMeshProUGUI m_text;
        private string m_textKey = "";

        public TextMeshProUGUI Text
        {
            get
            {
                if (m_text == null)
                {
                    m_text = UnityExtensions.GetOrAddComponent<TextMeshProUGUI>(gameObject);
                }
                return m_text;
            }
        }

        public string text
        {
            get { return Text.text; }
            set { Text.text = value; }
        }

        public Color color
        {
            get { return Text.color; }
            set { Text.color = value; }
        }

        public string textKey
        {
            get { return m_textKey; }
            set
            {
                m_textKey = value ?? "";
                RefreshText();
            }
        }

        /// <summary>Shows the text of textKey again (nothing when there is no key).</summary>
        public void RefreshText()
        {
            m_text = null;
            if (!string.IsNullOrEmpty(m_textKey))
            {
                text = UELanguage.GetText(m_textKey);
            }
        }
    }
}
