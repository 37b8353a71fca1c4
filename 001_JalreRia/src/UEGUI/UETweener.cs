using System.Collections.Generic;
using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// Base of the widget tweens: while enabled it moves its factor from 0 to 1 (or back) over
    /// duration seconds after delay, samples its value at each frame, and at the end disables
    /// itself and runs onFinished.
    /// </summary>
    public abstract partial class UETweener : MonoBehaviour
    {
        public float delay = 0f;
        public float duration = 1f;
        public List<UEEventDelegate> onFinished = new List<UEEventDelegate>();

        private float m_factor;
        private float m_direction = 1f;
        private float m_waited;
        private bool m_started;

        protected virtual void Update()
        {
            float delta = Time.unscaledDeltaTime;
            if (!m_started)
            {
                m_waited += delta;
                if (m_waited < delay)
                {
                    return;
                }
                m_started = true;
                delta = m_waited - delay;
            }

            float step = duration > 0f ? delta / duration : 1f;
            m_factor += step * m_direction;

            if (m_direction > 0f ? m_factor >= 1f : m_factor <= 0f)
            {
                m_factor = Mathf.Clamp01(m_factor);
                Sample(m_factor, true);
                enabled = false;
                UEEventDelegate.Execute(onFinished);
                return;
            }
            Sample(m_factor, false);
        }

        protected virtual void OnDisable()
        {
            m_started = false;
            m_waited = 0f;
        }

        /// <summary>Applies the value at factor 0..1.</summary>
        public void Sample(float factor, bool isFinished)
        {
            OnUpdate(Mathf.Clamp01(factor), isFinished);
        }

        protected abstract void OnUpdate(float factor, bool isFinished);

        public void PlayForward()
        {
            Play(true);
        }

        public void PlayReverse()
        {
            Play(false);
        }

        /// <summary>Plays from where the tween is, towards the end (forward) or the start.</summary>
        public virtual void Play(bool forward)
        {
            m_direction = forward ? 1f : -1f;
            m_started = false;
            m_waited = 0f;
            enabled = true;
        }

        /// <summary>Puts the tween back at its start for the way it plays and shows that value.</summary>
        public void ResetToBeginning()
        {
            m_started = false;
            m_waited = 0f;
            m_factor = m_direction < 0f ? 1f : 0f;
            Sample(m_factor, false);
        }

        /// <summary>Plays forward from the start.</summary>
        public void ResetPlay()
        {
            m_direction = 1f;
            ResetToBeginning();
            Play(true);
        }

        /// <summary>Turns the tween on and plays it forward from the start.</summary>
        public void OpenTween()
        {
            ResetPlay();
        }

        /// <summary>Jumps to the end for the way it plays, stops, and runs onFinished.</summary>
        public void Finish()
        {
            m_factor = m_direction < 0f ? 0f : 1f;
            Sample(m_factor, true);
            enabled = false;
            UEEventDelegate.Execute(onFinished);
        }

        public void AddOnFinished(UEEventDelegate.Callback call)
        {
            UEEventDelegate.Add(onFinished, call);
        }

        public void AddOnFinished(UEEventDelegate del)
        {
            UEEventDelegate.Add(onFinished, del);
        }

    }
}
