using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// Tweens the alpha of its node: the node's CanvasGroup when it has one, else the colour of
    /// its graphics (a CanvasGroup is added when it has neither). Until from or to is set, both
    /// hold the alpha the node had when the tween came on it.
    /// </summary>
    public partial class UETweenAlpha : UETweener
    {
        [SerializeField] private float m_from;
        [SerializeField] private float m_to;
        [SerializeField] private bool m_hasRange;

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

        /// <summary>The alpha of the node as it is now.</summary>
        public float value
        {
            get
            {
                CanvasGroup group;
                Graphic[] graphics;
                Targets(out group, out graphics);
                return group != null ? group.alpha : graphics[0].color.a;
            }
            set
            {
                CanvasGroup group;
                Graphic[] graphics;
                Targets(out group, out graphics);
                if (group != null)
                {
                    group.alpha = value;
                    return;
                }
                foreach (Graphic graphic in graphics)
                {
                    Color c = graphic.color;
                    c.a = value;
                    graphic.color = c;
                }
            }
        }

        private void Targets(out CanvasGroup group, out Graphic[] graphics)
        {
            CanvasGroup[] groups = GetComponents<CanvasGroup>();
            graphics = GetComponents<Graphic>();
            group = groups.Length > 0 ? groups[0] : null;
            if (group == null && graphics.Length == 0)
            {
                group = gameObject.AddComponent<CanvasGroup>();
            }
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
