/*
 * Drives a CanvasGroup's alpha between two configured values. The caller passes a factor to
 * Update, which linearly interpolates from m_fFrom to m_fTo and writes the result through the
 * value property.
 */
using UnityEngine;
using DG.Tweening;

namespace JalreRia
{
    public class MyAlphaTween
    {
        public enum emPlayStyle
        {
            Once,
            Loop,
            PingPong
        }

        public float m_fDuration;
        public float m_fFrom;
        public float m_fTo;
        public emPlayStyle m_Style;
        CanvasGroup m_trunk;
        bool m_bIsPlaying;

        public MyAlphaTween(CanvasGroup canvasGroup, float fFrom, float fTo, float fDuration, emPlayStyle style = emPlayStyle.Once)
        {

            m_trunk = canvasGroup;
            m_fDuration = fDuration;

            m_fFrom = fFrom;
            m_fTo = fTo;
            m_Style = style;

        }

        /// <summary>
        /// Reads and writes the CanvasGroup's alpha. With no CanvasGroup, reads return 0 and writes
        /// are dropped.
        /// </summary>
        public float value
        {
            get
            {
                if (m_trunk != null)
                {
                    return m_trunk.alpha;
                }

                return 0;
            }
            set
            {
                if (m_trunk != null)
                {
                    m_trunk.alpha = value;
                }
            }
        }

        public void Update(float factor = 0f)
        {
            // Mathf.Lerp clamps factor to 0..1. For example, from 0.2 to 1 with factor 0.5 gives
            // alpha 0.6, while factor 1.5 gives 1.
            value = Mathf.Lerp(m_fFrom, m_fTo, factor);
        }
    }
}
