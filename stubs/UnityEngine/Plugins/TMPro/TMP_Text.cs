// Stand-in for TextMesh Pro's TMP_Text, TextMeshProUGUI and TextMeshPro: text components that hold their text and style.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Text : MaskableGraphic
    {
        protected string m_text = "";
        protected float m_fontSize = 36f;

        public virtual string text
        {
            get { return m_text; }
            set { m_text = value ?? ""; }
        }

        public float fontSize
        {
            get { return m_fontSize; }
            set { m_fontSize = value; }
        }

        public float characterSpacing { get; set; }

        // Nothing is laid out: the size is estimated from the text, a full em for wide (CJK)
        // characters and half an em for the others, one line per line break.
        public float preferredWidth
        {
            get
            {
                float widest = 0f;
                foreach (string line in VisibleText().Split('\n'))
                {
                    float w = 0f;
                    foreach (char c in line) w += (c >= 0x2E80 ? 1f : 0.5f) * m_fontSize + characterSpacing;
                    if (w > widest) widest = w;
                }
                return widest;
            }
        }

        public float preferredHeight
        {
            get { return m_text.Length == 0 ? 0f : VisibleText().Split('\n').Length * m_fontSize; }
        }

        // the text without its rich-text tags
        string VisibleText()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool inTag = false;
            foreach (char c in m_text)
            {
                if (c == '<') inTag = true;
                else if (c == '>' && inTag) inTag = false;
                else if (!inTag) sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TextMeshPro : TMP_Text
    {
    }
}
