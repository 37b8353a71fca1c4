// Stand-in for NGUI's widgets (UIWidget, UISprite, UILabel, UITexture): components that hold what they would show.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    Color m_Color = Color.white;

    public Color color
    {
        get { return m_Color; }
        // Only stores the color, while NGUI's widget also invalidates itself so that it redraws.
        set { m_Color = value; }
    }

    public float alpha
    {
        get { return m_Color.a; }
        set { m_Color.a = value; }
    }
}

public interface INGUIAtlas
{
}

public class UISprite : UIWidget
{
    public INGUIAtlas atlas { get; set; }
    public string spriteName { get; set; }
    public float fillAmount { get; set; } = 1f;
}

public class UILabel : UIWidget
{
    string m_Text = "";

    public string text
    {
        get { return m_Text; }
        set { m_Text = value ?? ""; }
    }
}

public class UITexture : UIWidget
{
    public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
}
