// Stand-in for NGUI's UIEventListener: per-object click and press delegates, reached through the engine's pointer events.
using UnityEngine;
using UnityEngine.EventSystems;

public class UIEventListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);

    public VoidDelegate onClick;
    public BoolDelegate onPress;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    /// <summary>
    /// Calls onClick on every pointer click, while NGUI's listener skips it when the object's
    /// collider is disabled.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData) { onClick?.Invoke(gameObject); }
    public void OnPointerDown(PointerEventData eventData) { onPress?.Invoke(gameObject, true); }
    public void OnPointerUp(PointerEventData eventData) { onPress?.Invoke(gameObject, false); }
}
