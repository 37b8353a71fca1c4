// Stand-in for NGUI's UIGrid and UIScrollView: a grid that lays its active children out in cells, and a scroll view that can go back to its start.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    // lays the children out at the next frame
    public bool repositionNow;

    void Update()
    {
        if (!repositionNow) return;
        repositionNow = false;
        Reposition();
    }

    // the i-th active child goes to cell i: left to right, a new row after maxPerLine cells
    public void Reposition()
    {
        int i = 0;
        for (int c = 0; c < transform.childCount; c++)
        {
            Transform t = transform.GetChild(c);
            if (!t.gameObject.activeSelf) continue;
            int column = maxPerLine > 0 ? i % maxPerLine : i;
            int row = maxPerLine > 0 ? i / maxPerLine : 0;
            t.localPosition = new Vector3(cellWidth * column, -cellHeight * row, t.localPosition.z);
            i++;
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public bool disableDragIfFits;

    [System.NonSerialized] bool m_HasStart;
    [System.NonSerialized] Vector3 m_StartPosition;

    void Awake() { RememberStart(); }

    void RememberStart()
    {
        if (m_HasStart) return;
        m_HasStart = true;
        m_StartPosition = transform.localPosition;
    }

    // the content back at the position it started from
    public void ResetPosition()
    {
        RememberStart();
        transform.localPosition = m_StartPosition;
    }
}
