using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// Tweens the local rotation (Euler angles) of its node from from to to.
    /// Until from or to is set, both hold the value the node had when the tween came on it,
    /// so an unset tween changes nothing.
    /// </summary>
    public partial class UETweenRotation : UETweener
    {
        [SerializeField] private Vector3 m_from;
        [SerializeField] private Vector3 m_to;
        [SerializeField] private bool m_hasRange;

        public Vector3 from
        {
            get { InitRange(); return m_from; }
            set { InitRange(); m_from = value; }
        }

        public Vector3 to
        {
            get { InitRange(); return m_to; }
            set { InitRange(); m_to = value; }
        }

        /// <summary>The tweened value as it is now.</summary>
        public Vector3 value
        {
            get { return transform.localEulerAngles; }
            set { transform.localRotation = Quaternion.Euler(value); }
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
            value = Vector3.LerpUnclamped(m_from, m_to, factor);
        }
    }
}
