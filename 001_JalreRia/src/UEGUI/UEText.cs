/*
 * Wraps the node's Unity UI Text, found or added on first use and cached, so text and color read
 * and write that component.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>A legacy text node: the widget over the node's Text.</summary>
    public partial class UEText : UEElement
    {
        private Text m_text;

        public Text Text
        {
            get
            {
                // A destroyed Text also compares equal to null, so it is found or added again.
                if (m_text == null)
                {
                    m_text = UnityExtensions.GetOrAddComponent<Text>(gameObject);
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
    }
}
