// Stand-in for UnityEngine.UI.ScrollRect: content, viewport and a normalized position that moves the content.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler, ICanvasElement, ILayoutElement, ILayoutGroup
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        public enum ScrollbarVisibility { Permanent, AutoHide, AutoHideAndExpandViewport }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] RectTransform m_Content;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;
        [SerializeField] MovementType m_MovementType = MovementType.Elastic;
        [SerializeField] float m_Elasticity = 0.1f;
        [SerializeField] bool m_Inertia = true;
        [SerializeField] float m_DecelerationRate = 0.135f;
        [SerializeField] float m_ScrollSensitivity = 1f;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] Scrollbar m_HorizontalScrollbar;
        [SerializeField] Scrollbar m_VerticalScrollbar;
        [SerializeField] ScrollbarVisibility m_HorizontalScrollbarVisibility;
        [SerializeField] ScrollbarVisibility m_VerticalScrollbarVisibility;
        [SerializeField] float m_HorizontalScrollbarSpacing;
        [SerializeField] float m_VerticalScrollbarSpacing;
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        [NonSerialized] Vector2 m_Velocity;
        [NonSerialized] bool m_Dragging;
        // the position kept while the content is not larger than the view
        [NonSerialized] Vector2 m_Normalized = new Vector2(0f, 1f);

        protected ScrollRect() { }

        // On a placeholder node (a missing prefab) the content is the one such a prefab's scroll view is
        // authored with: its Viewport/Content child.
        public RectTransform content
        {
            get
            {
                if (m_Content == null && gameObject.m_IsPlaceholder)
                    m_Content = transform.Find("Viewport/Content") as RectTransform;
                return m_Content;
            }
            set { m_Content = value; }
        }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Vector2 velocity { get { return m_Velocity; } set { m_Velocity = value; } }
        protected RectTransform viewRect { get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; } }

        // how far the content can move on an axis (content size minus view size)
        float Range(int axis)
        {
            if (m_Content == null) return 0f;
            return m_Content.rect.size[axis] - viewRect.rect.size[axis];
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); }
        }
        public float horizontalNormalizedPosition { get { return GetNormalized(0); } set { SetNormalizedPosition(value, 0); } }
        public float verticalNormalizedPosition { get { return GetNormalized(1); } set { SetNormalizedPosition(value, 1); } }

        float GetNormalized(int axis)
        {
            float range = Range(axis);
            if (range <= 0f) return m_Normalized[axis];
            // horizontal: 0 = content's left edge at the view's left; vertical: 1 = content's top at the view's top
            float offset = m_Content.anchoredPosition[axis];
            return axis == 0 ? -offset / range : 1f - offset / range;
        }

        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            float old = m_Normalized[axis];
            Vector2 n = m_Normalized; n[axis] = value; m_Normalized = n;
            float range = Range(axis);
            if (m_Content != null && range > 0f)
            {
                Vector2 p = m_Content.anchoredPosition;
                p[axis] = axis == 0 ? -value * range : (1f - value) * range;
                m_Content.anchoredPosition = p;
            }
            Scrollbar bar = axis == 0 ? m_HorizontalScrollbar : m_VerticalScrollbar;
            if (bar != null) bar.SetValueWithoutNotify(value);
            if (old != value) m_OnValueChanged.Invoke(normalizedPosition);
        }

        /// <summary>
        /// Empty in this stub, unlike Unity, which moves the content by the scroll delta times the
        /// scroll sensitivity.
        /// </summary>
        public virtual void OnScroll(PointerEventData data) { }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { m_Velocity = Vector2.zero; }
        public virtual void OnBeginDrag(PointerEventData eventData) { m_Dragging = true; }
        public virtual void OnEndDrag(PointerEventData eventData) { m_Dragging = false; }
        /// <summary>
        /// Unity drags only with the left button and applies the movement type's clamping or
        /// elastic pull; this stub adds the raw pointer delta to the content with no limit.
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (m_Content == null) return;
            Vector2 d = eventData.delta;
            if (!m_Horizontal) d.x = 0f;
            if (!m_Vertical) d.y = 0f;
            m_Content.anchoredPosition += d;
            m_OnValueChanged.Invoke(normalizedPosition);
        }

        /// <summary>
        /// Empty in this stub, so there is no inertia, elastic return or clamping, unlike Unity,
        /// which does these here each frame.
        /// </summary>
        protected virtual void LateUpdate() { }

        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return -1f; } }
        public virtual float preferredWidth { get { return -1f; } }
        public virtual float flexibleWidth { get { return -1f; } }
        public virtual float minHeight { get { return -1f; } }
        public virtual float preferredHeight { get { return -1f; } }
        public virtual float flexibleHeight { get { return -1f; } }
        public virtual int layoutPriority { get { return -1; } }
        public virtual void SetLayoutHorizontal() { }
        public virtual void SetLayoutVertical() { }
        Transform ICanvasElement.transform { get { return transform; } }
    }
}
