using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// A countdown of seconds, run by the frames: each Update takes the frame's time off and says
    /// whether the time is up. Reset starts it again with a new length.
    /// </summary>
    public partial class TimeCounter
    {
        private float m_fTotalTime;
        private float m_fLeftTime;

        public TimeCounter()
            : this(0f)
        {
        }

        public TimeCounter(float fTime)
        {
            Reset(fTime);
        }

        public void Reset(float fTime)
        {
            m_fTotalTime = fTime;
            m_fLeftTime = fTime;
        }

        /// <summary>true once the time is up (and on every call after, until Reset)</summary>
        public bool Update()
        {
            if (m_fLeftTime > 0f)
                m_fLeftTime -= Time.deltaTime;
            return m_fLeftTime <= 0f;
        }

        public float GetLeftTime()
        {
            return m_fLeftTime > 0f ? m_fLeftTime : 0f;
        }

        public float GetTotalTime()
        {
            return m_fTotalTime;
        }
    }
}
