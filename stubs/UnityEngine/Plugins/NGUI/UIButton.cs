// Stand-in for NGUI's UIButtonColor and UIButton: a button's colour for each state, and the state it shows.
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State { Normal, Hover, Pressed, Disabled }

    public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
    public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
    public Color disabledColor = Color.grey;
    [System.NonSerialized] Color m_DefaultColor = Color.white;
    [System.NonSerialized] State m_State = State.Normal;

    public Color defaultColor
    {
        get { return m_DefaultColor; }
        set { m_DefaultColor = value; if (m_State == State.Normal) Show(State.Normal); }
    }

    // the widget on the same node takes the state's colour
    public void SetState(State state, bool instant)
    {
        m_State = state;
        Show(state);
    }

    void Show(State s)
    {
        UIWidget w = GetComponent<UIWidget>();
        if (w == null) return;
        switch (s)
        {
            case State.Hover: w.color = hover; break;
            case State.Pressed: w.color = pressed; break;
            case State.Disabled: w.color = disabledColor; break;
            default: w.color = m_DefaultColor; break;
        }
    }
}

public class UIButton : UIButtonColor
{
}
