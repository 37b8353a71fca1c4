// Stand-in for NGUI's UITweener with TweenPosition and TweenScale: a factor moved from 0 to 1 over the duration, one step a frame.
using System.Collections.Generic;
using UnityEngine;

// Concrete here, so that a placeholder node can hand one back; the base tweens nothing.
public class UITweener : MonoBehaviour
{
    public enum Style { Once, Loop, PingPong }

    public Style style = Style.Once;
    public float delay;
    public float duration = 1f;
    public bool ignoreTimeScale = true;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    // play state, not copied by Instantiate
    [System.NonSerialized] bool m_Started;
    [System.NonSerialized] float m_StartTime;
    [System.NonSerialized] float m_Factor;
    [System.NonSerialized] float m_AmountPerDelta = 1000f;

    public float tweenFactor
    {
        get { return m_Factor; }
        set { m_Factor = Mathf.Clamp01(value); }
    }

    float amountPerDelta
    {
        get
        {
            float a = duration > 0f ? 1f / duration : 1000f;
            if (m_AmountPerDelta != a) m_AmountPerDelta = m_AmountPerDelta < 0f ? -a : a;
            return m_AmountPerDelta;
        }
    }

    void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        float time = ignoreTimeScale ? Time.unscaledTime : Time.time;
        if (!m_Started)
        {
            delta = 0f;
            m_Started = true;
            m_StartTime = time + delay;
        }
        if (time < m_StartTime) return;

        m_Factor += amountPerDelta * delta;
        if (style == Style.Loop)
        {
            if (m_Factor > 1f) m_Factor -= Mathf.Floor(m_Factor);
        }
        else if (style == Style.PingPong)
        {
            if (m_Factor > 1f) { m_Factor = 1f - (m_Factor - Mathf.Floor(m_Factor)); m_AmountPerDelta = -m_AmountPerDelta; }
            else if (m_Factor < 0f) { m_Factor = -m_Factor; m_Factor -= Mathf.Floor(m_Factor); m_AmountPerDelta = -m_AmountPerDelta; }
        }

        if (style == Style.Once && (duration == 0f || m_Factor > 1f || m_Factor < 0f))
        {
            m_Factor = Mathf.Clamp01(m_Factor);
            Sample(m_Factor, true);
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
        else Sample(m_Factor, false);
    }

    void Sample(float factor, bool isFinished) { OnUpdate(factor, isFinished); }

    // sets the target for the factor (0 = from, 1 = to)
    protected virtual void OnUpdate(float factor, bool isFinished) { }

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    public void Play(bool forward)
    {
        m_AmountPerDelta = Mathf.Abs(amountPerDelta);
        if (!forward) m_AmountPerDelta = -m_AmountPerDelta;
        enabled = true;
    }

    // back to the start of the direction it plays in, shown at once
    public void ResetToBeginning()
    {
        m_Started = false;
        m_Factor = amountPerDelta < 0f ? 1f : 0f;
        Sample(m_Factor, false);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localPosition = from * (1f - factor) + to * factor;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localScale = from * (1f - factor) + to * factor;
    }
}
