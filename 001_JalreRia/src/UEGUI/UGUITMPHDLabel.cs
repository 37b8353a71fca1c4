using TMPro;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// Language label of a text node: its text is a language key (or plain text), and the node's
    /// TextMeshProUGUI shows the key's text in the current language.
    /// </summary>
    public partial class UGUITMPHDLabel : MonoBehaviour
    {
        [SerializeField] private string m_text = "";

        /// <summary>The key (or plain text) the label shows.</summary>
        public string text
        {
            get { return m_text; }
            set
            {
                m_text = value ?? "";
                Refresh();
            }
        }

        /// <summary>Shows the text of the key again (after a language change).</summary>
        public void Refresh()
        {
            TextMeshProUGUI label = UnityExtensions.GetOrAddComponent<TextMeshProUGUI>(gameObject);
            label.text = UELanguage.GetText(m_text);
        }
    }
}
