using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// Tweens the value of its node's Slider from from to to.
    /// Until from or to is set, both hold the value the node had when the tween came on it,
    /// so an unset tween changes nothing.
    /// </summary>
    public partial class UETweenSlider : UETweener
    {
        [SerializeField] private float m_from;
        [SerializeField] private float m_to;
        [SerializeField] private bool m_hasRange;
        private Slider m_slider;

        private Slider slider
        {
            get
            {
                if (m_slider == null)
                {
                    m_slider = UnityExtensions.GetOrAddComponent<Slider>(gameObject);
                }
                return m_slider;
            }
        }

        public float from
        {
            get { InitRange(); return m_from; }
            set { InitRange(); m_from = value; }
        }

        public float to
        {
            get { InitRange(); return m_to; }
            set { InitRange(); m_to = value; }
        }

        /// <summary>The tweened value as it is now.</summary>
        public float value
        {
            get { return slider.value; }
            set { slider.value = value; }
        }

        protected virtual void Awake()
        {
            InitRange();
        }

        private void InitRange()
        {
            if (m_hasRange)
            {
                return;
            }
            m_hasRange = true;
            m_from = value;
            m_to = m_from;
        }

        protected override void OnUpdate(float factor, bool isFinished)
        {
            value = Mathf.LerpUnclamped(m_from, m_to, factor);
        }
    }
}
