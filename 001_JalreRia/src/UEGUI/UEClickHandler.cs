using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// Click event of a widget node. Every click action of a widget is a listener of clickEvent.
    /// A node with a Button is clicked through the button's onClick (so a non-interactable button
    /// does not fire); any other node through its own pointer click. A node whose graphic takes
    /// no raycasts gets no clicks. The node takes the press too, so a tap on it clicks it and not a
    /// button it sits in (an item icon inside a list row's button).
    /// </summary>
    public partial class UEClickHandler : MonoBehaviour, IPointerClickHandler, IPointerDownHandler
    {
        public UnityEvent<BaseEventData> clickEvent = new UnityEvent<BaseEventData>();

        private Button m_button;

        /// <summary>
        /// Hooks the node's Button once; the button's onClick then fires clickEvent.
        /// </summary>
        public void BindButton(Button button)
        {
            if (button == null || ReferenceEquals(m_button, button))
            {
                return;
            }
            m_button = button;
            button.onClick.AddListener(OnButtonClick);
        }

        private void OnButtonClick()
        {
            Fire(null);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // A bound button reports the click itself.
            if (m_button != null)
            {
                return;
            }
            Fire(eventData);
        }

        /// <summary>The scene's event system (a UI scene has one; it is made when missing).</summary>
        private static EventSystem CurrentEventSystem()
        {
            if (EventSystem.current == null)
            {
                GameObject go = new GameObject("EventSystem");
                go.AddComponent<EventSystem>();
            }
            return EventSystem.current;
        }

        /// <summary>A node whose graphic takes no raycasts lets taps through.</summary>
        private bool TakesTaps()
        {
            Graphic[] graphics = GetComponents<Graphic>();
            return graphics.Length == 0 || graphics[0].raycastTarget;
        }

        /// <summary>
        /// Runs the click listeners with an event whose selectedObject is this node.
        /// </summary>
        public void Fire(BaseEventData eventData)
        {
            if (!isActiveAndEnabled || !TakesTaps())
            {
                return;
            }
            if (eventData != null)
            {
                eventData.selectedObject = gameObject;
            }
            // an event without an event system can't name the node: a fresh one does
            if (eventData == null || eventData.selectedObject != gameObject)
            {
                eventData = new PointerEventData(CurrentEventSystem());
                eventData.selectedObject = gameObject;
            }
            if (clickEvent != null)
            {
                clickEvent.Invoke(eventData);
            }
        }
    }
}
