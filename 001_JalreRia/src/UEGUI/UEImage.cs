using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>An image node: the widget over the node's Image.</summary>
    public partial class UEImage : UEElement
    {
        private Image m_image;

        public Image image
        {
            get
            {
                if (m_image == null)
                {
                    m_image = UnityExtensions.GetOrAddComponent<Image>(gameObject);
                }
                return m_image;
            }
        }

        protected override Graphic RaycastGraphic()
        {
            return image;
        }

        /// <summary>Looks the node's Image up again (after the node's components changed).</summary>
        public void RefreshImage()
        {
            m_image = null;
            if (m_isGray)
            {
                UEGray.Apply(image, true);
            }
        }
    }
}
