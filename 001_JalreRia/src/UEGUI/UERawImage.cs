using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>A raw image node: the widget over the node's RawImage.</summary>
    public partial class UERawImage : UEElement
    {
        private RawImage m_rawImage;

        public RawImage rawImage
        {
            get
            {
                if (m_rawImage == null)
                {
                    m_rawImage = UnityExtensions.GetOrAddComponent<RawImage>(gameObject);
                }
                return m_rawImage;
            }
        }
    }
}
