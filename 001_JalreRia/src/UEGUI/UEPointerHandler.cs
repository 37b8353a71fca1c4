/*
 * Forwards pointer and drag events of this object to listener lists, and times a held press in
 * Update to fire longPress. A press starts timing on pointer down. Releasing, starting a drag or
 * disabling the component stops it. longPress fires at most once per press. Every listener list is
 * copied before it is run, so listeners may add or remove entries mid-run.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UEGUI
{
    /// <summary>
    /// Pointer and drag events of a widget node: press, release, drag and a long press (a
    /// pointer held down LongPressTime seconds without dragging).
    /// </summary>
    public partial class UEPointerHandler : MonoBehaviour, IPointerDownHandler, IPointerUpHandler,
        IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        private const float LongPressTime = 0.5f;

        public readonly List<UnityAction<BaseEventData>> pointerDown = new List<UnityAction<BaseEventData>>();
        public readonly List<UnityAction<BaseEventData>> pointerUp = new List<UnityAction<BaseEventData>>();
        public readonly List<UnityAction<BaseEventData>> drag = new List<UnityAction<BaseEventData>>();
        public readonly List<UnityAction> beginDrag = new List<UnityAction>();
        public readonly List<UnityAction> endDrag = new List<UnityAction>();
        public readonly List<UnityAction> longPress = new List<UnityAction>();

        private bool m_pressed;
        private float m_pressTime;
        private bool m_longPressDone;

        public void OnPointerDown(PointerEventData eventData)
        {
            // A new press restarts the long-press timer and re-arms it.
            m_pressed = true;
            m_pressTime = 0f;
            m_longPressDone = false;
            Run(pointerDown, eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            m_pressed = false;
            Run(pointerUp, eventData);
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            // Starting a drag cancels a pending long press.
            m_pressed = false;
            Run(beginDrag);
        }

        public void OnDrag(PointerEventData eventData)
        {
            Run(drag, eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            Run(endDrag);
        }

        private void Update()
        {
            // No timing happens while nobody listens for a long press.
            if (!m_pressed || m_longPressDone || longPress.Count == 0)
            {
                return;
            }
            // Unscaled time keeps the long press working when Time.timeScale is 0.
            m_pressTime += Time.unscaledDeltaTime;
            if (m_pressTime >= LongPressTime)
            {
                // Set before the listeners run so the event fires once per press, e.g. after 0.5
                // seconds of holding.
                m_longPressDone = true;
                Run(longPress);
            }
        }

        private void OnDisable()
        {
            // A press interrupted by disabling the component never completes as a long press.
            m_pressed = false;
        }

        private void Run(List<UnityAction<BaseEventData>> actions, BaseEventData eventData)
        {
            if (eventData != null)
            {
                // Listeners receive this object as the event's selected object.
                eventData.selectedObject = gameObject;
            }
            foreach (UnityAction<BaseEventData> action in actions.ToArray())
            {
                action(eventData);
            }
        }

        private static void Run(List<UnityAction> actions)
        {
            foreach (UnityAction action in actions.ToArray())
            {
                action();
            }
        }
    }
}
