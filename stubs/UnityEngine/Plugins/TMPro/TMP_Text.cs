// Stand-in for TextMesh Pro's TMP_Text and TextMeshProUGUI: text components that hold their text and style.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public enum TextAlignmentOptions { TopLeft = 257, Center = 514, MidlineLeft = 4097 }

    public class TMP_Text : MaskableGraphic
    {
        string m_text = "";
        float m_fontSize = 36f;

        public string text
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

        public TextAlignmentOptions alignment { get; set; } = TextAlignmentOptions.TopLeft;

        public void SetText(string sourceText) { text = sourceText; }

        public float preferredWidth { get { return GetPreferredValues(m_text).x; } }
        public float preferredHeight { get { return GetPreferredValues(m_text).y; } }

        // Nothing is laid out: the size is estimated from the text, a full em for wide (CJK)
        // characters and half an em for the others, one line per line break.
        public Vector2 GetPreferredValues(string text)
        {
            if (string.IsNullOrEmpty(text)) return Vector2.zero;
            string[] lines = VisibleText(text).Split('\n');
            float widest = 0f;
            foreach (string line in lines)
            {
                float w = 0f;
                foreach (char c in line) w += (c >= 0x2E80 ? 1f : 0.5f) * m_fontSize + characterSpacing;
                if (w > widest) widest = w;
            }
            return new Vector2(widest, lines.Length * m_fontSize);
        }

        // the text without its rich-text tags
        static string VisibleText(string text)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool inTag = false;
            foreach (char c in text)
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
}
