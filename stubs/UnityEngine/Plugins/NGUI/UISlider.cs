// Stand-in for NGUI's UISlider and EventDelegate: a value 0..1 whose change calls the listeners.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    readonly Callback m_Callback;

    public EventDelegate(Callback call) { m_Callback = call; }

    public bool Execute()
    {
        if (m_Callback == null) return false;
        m_Callback();
        return true;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray()) d?.Execute();
    }
}

public class UISlider : MonoBehaviour
{
    float m_Value = 1f;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    public float value
    {
        get { return m_Value; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == m_Value) return;
            m_Value = v;
            // Runs the listeners without setting UIProgressBar.current, which NGUI sets for the
            // length of this call.
            EventDelegate.Execute(onChange);
        }
    }
}
