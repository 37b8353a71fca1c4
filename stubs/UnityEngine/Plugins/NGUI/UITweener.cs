// Stand-in for NGUI's UITweener with TweenPosition and TweenScale: a factor moved from 0 to 1 over the duration, one step a frame.
using UnityEngine;

// Concrete here, so that a placeholder node can hand one back; the base tweens nothing.
public class UITweener : MonoBehaviour
{
    public float delay;
    public float duration = 1f;

    // play state, not copied by Instantiate
    [System.NonSerialized] bool m_Started;
    [System.NonSerialized] float m_StartTime;
    [System.NonSerialized] float m_Factor;

    // NGUI tweens run on real time, whatever the time scale
    void Update()
    {
        float time = Time.unscaledTime;
        float delta = Time.unscaledDeltaTime;
        if (!m_Started)
        {
            delta = 0f;
            m_Started = true;
            m_StartTime = time + delay;
        }
        if (time < m_StartTime) return;

        m_Factor += duration > 0f ? delta / duration : 1f;
        if (duration == 0f || m_Factor >= 1f)
        {
            m_Factor = 1f;
            OnUpdate(m_Factor);
            enabled = false;
        }
        else OnUpdate(m_Factor);
    }

    // sets the target for the factor (0 = from, 1 = to)
    protected virtual void OnUpdate(float factor) { }

    public void PlayForward()
    {
        enabled = true;
    }

    // back to the start, shown at once; the delay counts again
    public void ResetToBeginning()
    {
        m_Started = false;
        m_Factor = 0f;
        OnUpdate(m_Factor);
    }
}

public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localPosition = from * (1f - factor) + to * factor;
    }
}

public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void OnUpdate(float factor)
    {
        transform.localScale = from * (1f - factor) + to * factor;
    }
}
