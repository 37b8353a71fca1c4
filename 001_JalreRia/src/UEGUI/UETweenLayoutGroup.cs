/*
 * Each tween step sets the group's padding to a side-by-side blend of from and to, with each side
 * rounded. The group is the node's own LayoutGroup, or a VerticalLayoutGroup added on first use if
 * the node has none.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// Tweens the padding of its node's LayoutGroup from from to to (each side rounded to whole
    /// pixels). Until from or to is set, both hold the padding the group had.
    /// </summary>
    public partial class UETweenLayoutGroup : UETweener
    {
        [SerializeField] private RectOffset m_from;
        [SerializeField] private RectOffset m_to;
        private LayoutGroup m_group;

        private LayoutGroup group
        {
            get
            {
                if (m_group == null)
                {
                    m_group = GetComponent<LayoutGroup>();
                    if (m_group == null)
                    {
                        m_group = gameObject.AddComponent<VerticalLayoutGroup>();
                    }
                }
                return m_group;
            }
        }

        public RectOffset from
        {
            get { return m_from ?? (m_from = Copy(group.padding)); }
            set { m_from = value; }
        }

        public RectOffset to
        {
            get { return m_to ?? (m_to = Copy(group.padding)); }
            set { m_to = value; }
        }

        private static RectOffset Copy(RectOffset o)
        {
            // The copy gives from and to their own RectOffset, separate from the group's padding;
            // a null padding copies as all zeros.
            return o == null ? new RectOffset() : new RectOffset(o.left, o.right, o.top, o.bottom);
        }

        private static int Lerp(int a, int b, float t)
        {
            // LerpUnclamped lets factors outside 0..1 overshoot; for example, left 10 to 20 at
            // factor 0.3 gives 13, and at 1.2 gives 22.
            return Mathf.RoundToInt(Mathf.LerpUnclamped(a, b, t));
        }

        protected override void OnUpdate(float factor, bool isFinished)
        {
            RectOffset a = from;
            RectOffset b = to;
            // A fresh RectOffset goes through the padding setter, which marks the layout to be
            // rebuilt.
            group.padding = new RectOffset(Lerp(a.left, b.left, factor), Lerp(a.right, b.right, factor),
                Lerp(a.top, b.top, factor), Lerp(a.bottom, b.bottom, factor));
        }
    }
}
