using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// A button node: the widget over the node's Button. Its click actions run from the button's
    /// onClick, so a non-interactable button does not fire them.
    /// </summary>
    public partial class UEButton : UEElement
    {
        private Button m_button;

        public Button button
        {
            get
            {
                if (m_button == null)
                {
                    m_button = UnityExtensions.GetOrAddComponent<Button>(gameObject);
                }
                return m_button;
            }
        }

        private UEText m_title;

        /// <summary>The label of the button: the first Text under the node.</summary>
        public UEText title
        {
            get
            {
                if (m_title == null)
                {
                    Text label = GetComponentInChildren<Text>(true);
                    Transform node = label != null ? label.transform : transform.Find("Text");
                    if (node == null)
                    {
                        GameObject go = new GameObject("Text", typeof(RectTransform));
                        go.transform.SetParent(transform, false);
                        node = go.transform;
                    }
                    m_title = UnityExtensions.GetOrAddComponent<UEText>(node.gameObject);
                }
                return m_title;
            }
        }

        public bool interactable
        {
            get { return button.interactable; }
            set { button.interactable = value; }
        }

        /// <summary>The button's Image, which takes its taps.</summary>
        protected override Graphic RaycastGraphic()
        {
            return UnityExtensions.GetOrAddComponent<Image>(gameObject);
        }

        protected override void BindClickSource(UEClickHandler handler)
        {
            handler.BindButton(button);
        }
    }
}
