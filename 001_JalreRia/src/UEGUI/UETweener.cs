using System.Collections.Generic;
using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// Base of the widget tweens: while enabled it moves its factor from 0 to 1 (or back) over
    /// duration seconds after delay, samples its value at each frame, and at the end disables
    /// itself and runs onFinished. Loop and PingPong styles never finish.
    /// </summary>
    public abstract partial class UETweener : MonoBehaviour
    {
        public enum Style
        {
            Once,
            Loop,
            PingPong,
        }

        public Style style = Style.Once;
        public float delay = 0f;
        public float duration = 1f;
        public bool ignoreTimeScale = true;
        public List<UEEventDelegate> onFinished = new List<UEEventDelegate>();

        private float m_factor;
        private float m_direction = 1f;
        private float m_waited;
        private bool m_started;

        /// <summary>Where the tween is, from 0 (start) to 1 (end).</summary>
        public float tweenFactor
        {
            get { return m_factor; }
            set { m_factor = Mathf.Clamp01(value); }
        }

        /// <summary>1 while playing forward, -1 while playing in reverse.</summary>
        public float direction
        {
            get { return m_direction; }
        }

        protected virtual void Update()
        {
            float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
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

            if (style == Style.Loop)
            {
                if (m_factor > 1f) m_factor -= Mathf.Floor(m_factor);
                else if (m_factor < 0f) m_factor += Mathf.Ceil(-m_factor);
            }
            else if (style == Style.PingPong)
            {
                if (m_factor > 1f)
                {
                    m_factor = 1f - (m_factor - 1f);
                    m_direction = -m_direction;
                }
                else if (m_factor < 0f)
                {
                    m_factor = -m_factor;
                    m_direction = -m_direction;
                }
            }

            if (style == Style.Once && (m_factor >= 1f || m_factor <= 0f))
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

        public void RemoveOnFinished(UEEventDelegate del)
        {
            onFinished.Remove(del);
        }

        public void SetOnFinished(UEEventDelegate.Callback call)
        {
            onFinished.Clear();
            UEEventDelegate.Add(onFinished, call);
        }
    }
}
