using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UEGUI
{
    /// <summary>
    /// Base of the game's widgets: a component on a UI node that wires the node's click, pointer
    /// and drag actions and keeps its gray state and its visibility.
    /// </summary>
    public partial class UEElement : MonoBehaviour
    {
        /// <summary>Key of the sound a click plays.</summary>
        public string soundKey;

        protected bool m_isGray;

        // caller's delegate -> the listener added to the click event, so it can be removed again
        private readonly List<KeyValuePair<Delegate, UnityAction<BaseEventData>>> m_clickActions =
            new List<KeyValuePair<Delegate, UnityAction<BaseEventData>>>();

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
                Graphic graphic = RaycastGraphic();
                if (graphic != null)
                {
                    graphic.raycastTarget = !gray;
                }
            }
        }

        /// <summary>The graphic that takes the node's taps (null when the node has none).</summary>
        protected virtual Graphic RaycastGraphic()
        {
            Graphic[] graphics = GetComponents<Graphic>();
            return graphics.Length > 0 ? graphics[0] : null;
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

        // An action is wired once: a view whose Create runs its OnCreate and then the base's (which
        // runs it again) wires each button twice, and one tap would act twice.
        private void AddClickListener(Delegate key, UnityAction<BaseEventData> listener)
        {
            if (m_clickActions.Exists(a => Equals(a.Key, key))) return;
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
        /// <summary>The pointer and drag events of this node (added on first use).</summary>
        private UEPointerHandler pointerHandler
        {
            get { return UnityExtensions.GetOrAddComponent<UEPointerHandler>(gameObject); }
        }

        public void AddPointerDownAction(UnityAction action) { if (action != null) pointerHandler.pointerDown.Add(e => action()); }
        public void AddPointerDownAction(UnityAction<GameObject> action) { if (action != null) pointerHandler.pointerDown.Add(e => action(gameObject)); }
        public void AddPointerDownAction(UnityAction<BaseEventData> action) { if (action != null) pointerHandler.pointerDown.Add(action); }
        public void AddPointerUpAction(UnityAction action) { if (action != null) pointerHandler.pointerUp.Add(e => action()); }
        public void AddPointerUpAction(UnityAction<GameObject> action) { if (action != null) pointerHandler.pointerUp.Add(e => action(gameObject)); }
        public void AddPointerUpAction(UnityAction<BaseEventData> action) { if (action != null) pointerHandler.pointerUp.Add(action); }
        public void AddDragAction(UnityAction<BaseEventData> action) { if (action != null) pointerHandler.drag.Add(action); }
        public void AddBeginDragAction(UnityAction action) { if (action != null) pointerHandler.beginDrag.Add(action); }
        public void AddEndDragAction(UnityAction action) { if (action != null) pointerHandler.endDrag.Add(action); }
        public void RemoveEndDragAction(UnityAction action) { pointerHandler.endDrag.Remove(action); }
        public void AddLongPressAction(UnityAction action) { if (action != null) pointerHandler.longPress.Add(action); }
        #endregion
    }
}
