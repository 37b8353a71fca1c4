using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// Base of the game's widgets: a component on a UI node that holds the node's click, pointer
    /// and drag actions, its gray state and its visibility.
    /// </summary>
    public partial class UEElement : MonoBehaviour, IPointerDownHandler, IPointerUpHandler,
        IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        /// <summary>Key of the sound a click plays.</summary>
        public string soundKey;

        /// <summary>Seconds a pointer must stay down before the long press actions run.</summary>
        private const float LongPressTime = 0.5f;

        protected bool m_isGray;

        // caller's delegate -> the listener added to the click event, so it can be removed again
        private readonly List<KeyValuePair<Delegate, UnityAction<BaseEventData>>> m_clickActions =
            new List<KeyValuePair<Delegate, UnityAction<BaseEventData>>>();
        private readonly List<UnityAction<BaseEventData>> m_pointerDownActions = new List<UnityAction<BaseEventData>>();
        private readonly List<UnityAction<BaseEventData>> m_pointerUpActions = new List<UnityAction<BaseEventData>>();
        private readonly List<UnityAction<BaseEventData>> m_dragActions = new List<UnityAction<BaseEventData>>();
        private readonly List<UnityAction> m_beginDragActions = new List<UnityAction>();
        private readonly List<UnityAction> m_endDragActions = new List<UnityAction>();
        private readonly List<UnityAction> m_longPressActions = new List<UnityAction>();

        private bool m_pressed;
        private float m_pressTime;
        private bool m_longPressDone;

        public bool isGray
        {
            get { return m_isGray; }
            set { SetGray(value); }
        }

        #region visibility and gray
        /// <summary>True while the node shows (active in the hierarchy) and the widget is on.</summary>
        public bool IsActive()
        {
            return isActiveAndEnabled;
        }

        /// <summary>
        /// Shows or hides the node. force sets the active flag even when it already matches.
        /// </summary>
        public virtual void Visible(bool visible = true, bool force = false)
        {
            UnityExtensions.Visible(gameObject, visible, force);
        }

        /// <summary>
        /// Grays the node's graphics out (or back). With raycast set, a gray node also stops
        /// taking taps and a normal one takes them again.
        /// </summary>
        public virtual void SetGray(bool gray, bool raycast = false)
        {
            m_isGray = gray;
            Graphic[] graphics = GetComponentsInChildren<Graphic>(true);
            for (int i = 0; i < graphics.Length; i++)
            {
                UEGray.Apply(graphics[i], gray);
            }
            if (raycast)
            {
                Graphic graphic = gameObject.GetComponent<Graphic>();
                if (graphic != null)
                {
                    graphic.raycastTarget = !gray;
                }
            }
        }
        #endregion

        #region click
        /// <summary>The click event of this node (added on first use).</summary>
        protected UEClickHandler clickHandler
        {
            get
            {
                UEClickHandler handler = UnityExtensions.GetOrAddComponent<UEClickHandler>(gameObject);
                BindClickSource(handler);
                return handler;
            }
        }

        /// <summary>Widgets over a Button let the button report the clicks.</summary>
        protected virtual void BindClickSource(UEClickHandler handler)
        {
        }

        public void AddClickAction(UnityAction<GameObject> action)
        {
            if (action == null) return;
            AddClickListener(action, e => action(gameObject));
        }

        public void AddClickAction(UnityAction action)
        {
            if (action == null) return;
            AddClickListener(action, e => action());
        }

        public void AddClickAction(UnityAction<BaseEventData> action)
        {
            if (action == null) return;
            AddClickListener(action, action);
        }

        public void RemoveClickAction(UnityAction<GameObject> action)
        {
            RemoveClickListener(action);
        }

        public void RemoveClickAction(UnityAction action)
        {
            RemoveClickListener(action);
        }

        public void RemoveClickAction(UnityAction<BaseEventData> action)
        {
            RemoveClickListener(action);
        }

        private void AddClickListener(Delegate key, UnityAction<BaseEventData> listener)
        {
            m_clickActions.Add(new KeyValuePair<Delegate, UnityAction<BaseEventData>>(key, listener));
            clickHandler.clickEvent.AddListener(listener);
        }

        private void RemoveClickListener(Delegate key)
        {
            if (key == null) return;
            for (int i = m_clickActions.Count - 1; i >= 0; i--)
            {
                if (Equals(m_clickActions[i].Key, key))
                {
                    clickHandler.clickEvent.RemoveListener(m_clickActions[i].Value);
                    m_clickActions.RemoveAt(i);
                    return;
                }
            }
        }
        #endregion

        #region pointer and drag
        public void AddPointerDownAction(UnityAction action) { if (action != null) m_pointerDownActions.Add(e => action()); }
        public void AddPointerDownAction(UnityAction<GameObject> action) { if (action != null) m_pointerDownActions.Add(e => action(gameObject)); }
        public void AddPointerDownAction(UnityAction<BaseEventData> action) { if (action != null) m_pointerDownActions.Add(action); }
        public void AddPointerUpAction(UnityAction action) { if (action != null) m_pointerUpActions.Add(e => action()); }
        public void AddPointerUpAction(UnityAction<GameObject> action) { if (action != null) m_pointerUpActions.Add(e => action(gameObject)); }
        public void AddPointerUpAction(UnityAction<BaseEventData> action) { if (action != null) m_pointerUpActions.Add(action); }
        public void AddDragAction(UnityAction<BaseEventData> action) { if (action != null) m_dragActions.Add(action); }
        public void AddBeginDragAction(UnityAction action) { if (action != null) m_beginDragActions.Add(action); }
        public void AddEndDragAction(UnityAction action) { if (action != null) m_endDragActions.Add(action); }
        public void RemoveEndDragAction(UnityAction action) { m_endDragActions.Remove(action); }
        public void AddLongPressAction(UnityAction action) { if (action != null) m_longPressActions.Add(action); }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            m_pressed = true;
            m_pressTime = 0f;
            m_longPressDone = false;
            Run(m_pointerDownActions, eventData);
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
            m_pressed = false;
            Run(m_pointerUpActions, eventData);
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            // a drag is no long press
            m_pressed = false;
            Run(m_beginDragActions);
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            Run(m_dragActions, eventData);
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            Run(m_endDragActions);
        }

        protected virtual void Update()
        {
            if (!m_pressed || m_longPressDone || m_longPressActions.Count == 0)
            {
                return;
            }
            m_pressTime += Time.unscaledDeltaTime;
            if (m_pressTime >= LongPressTime)
            {
                m_longPressDone = true;
                Run(m_longPressActions);
            }
        }

        protected virtual void OnDisable()
        {
            m_pressed = false;
        }

        private void Run(List<UnityAction<BaseEventData>> actions, BaseEventData eventData)
        {
            if (eventData != null)
            {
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
        #endregion
    }
}
