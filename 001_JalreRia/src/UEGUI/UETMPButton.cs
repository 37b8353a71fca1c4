using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// A button node with a TextMeshPro label under it; the click actions run from the node's
    /// Button onClick.
    /// </summary>
    public partial class UETMPButton : UEButton
    {
        private TextMeshProUGUI m_label;

        /// <summary>The label of the button: the first TextMeshProUGUI under the node.</summary>
        public TextMeshProUGUI label
        {
            get
            {
                if (m_label == null)
                {
                    m_label = GetComponentInChildren<TextMeshProUGUI>(true);
                    if (m_label == null)
                    {
                        GameObject go = new GameObject("Text");
                        go.transform.SetParent(transform, false);
                        m_label = go.AddComponent<TextMeshProUGUI>();
                    }
                }
                return m_label;
            }
        }

        public string text
        {
            get { return label.text; }
            set { label.text = value; }
        }
    }
}
