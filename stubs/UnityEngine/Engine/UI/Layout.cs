// Stand-in for the UnityEngine.UI layout system: layout groups place their children, ContentSizeFitter sizes to the
// preferred size; layouts are applied at the end of each frame and by LayoutRebuilder.ForceRebuildLayoutImmediate.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
        float minWidth { get; }
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }
    }
    public interface ILayoutController { void SetLayoutHorizontal(); void SetLayoutVertical(); }
    public interface ILayoutGroup : ILayoutController { }
    public interface ILayoutSelfController : ILayoutController { }
    public interface ILayoutIgnorer { bool ignoreLayout { get; } }

    public static class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis) { return axis == 0 ? GetMinWidth(rect) : GetMinHeight(rect); }
        public static float GetPreferredSize(RectTransform rect, int axis) { return axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect); }
        public static float GetMinWidth(RectTransform rect) { return GetLayoutProperty(rect, e => e.minWidth, 0f); }
        public static float GetPreferredWidth(RectTransform rect) { return Mathf.Max(GetMinWidth(rect), GetLayoutProperty(rect, e => e.preferredWidth, 0f)); }
        public static float GetMinHeight(RectTransform rect) { return GetLayoutProperty(rect, e => e.minHeight, 0f); }
        public static float GetPreferredHeight(RectTransform rect) { return Mathf.Max(GetMinHeight(rect), GetLayoutProperty(rect, e => e.preferredHeight, 0f)); }

        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue)
        {
            ILayoutElement source;
            return GetLayoutProperty(rect, property, defaultValue, out source);
        }

        // the value of the highest-priority enabled layout element that sets it (>= 0)
        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue, out ILayoutElement source)
        {
            source = null;
            if (rect == null) return 0f;
            float best = defaultValue;
            int maxPriority = int.MinValue;
            foreach (Component c in rect.GetComponents<Component>())
            {
                ILayoutElement e = c as ILayoutElement;
                if (e == null || (c is Behaviour b && !b.isActiveAndEnabled)) continue;
                int priority = e.layoutPriority;
                if (priority < maxPriority) continue;
                float v = property(e);
                if (v < 0f) continue;
                if (priority > maxPriority) { best = v; maxPriority = priority; source = e; }
                else if (v > best) { best = v; source = e; }
            }
            return best;
        }
    }

    public class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
    {
        [SerializeField] bool m_IgnoreLayout;
        [SerializeField] float m_MinWidth = -1f, m_MinHeight = -1f, m_PreferredWidth = -1f, m_PreferredHeight = -1f, m_FlexibleWidth = -1f, m_FlexibleHeight = -1f;
        [SerializeField] int m_LayoutPriority = 1;

        public virtual bool ignoreLayout { get { return m_IgnoreLayout; } set { m_IgnoreLayout = value; } }
        public virtual float minWidth { get { return m_MinWidth; } set { m_MinWidth = value; } }
        public virtual float minHeight { get { return m_MinHeight; } set { m_MinHeight = value; } }
        public virtual float preferredWidth { get { return m_PreferredWidth; } set { m_PreferredWidth = value; } }
        public virtual float preferredHeight { get { return m_PreferredHeight; } set { m_PreferredHeight = value; } }
        public virtual float flexibleWidth { get { return m_FlexibleWidth; } set { m_FlexibleWidth = value; } }
        public virtual float flexibleHeight { get { return m_FlexibleHeight; } set { m_FlexibleHeight = value; } }
        public virtual int layoutPriority { get { return m_LayoutPriority; } set { m_LayoutPriority = value; } }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
    }

    public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField] protected RectOffset m_Padding = new RectOffset();
        [SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;
        [NonSerialized] List<RectTransform> m_RectChildren = new List<RectTransform>();
        [NonSerialized] Vector2 m_TotalMin, m_TotalPreferred, m_TotalFlexible;

        public RectOffset padding { get { return m_Padding; } set { m_Padding = value; SetDirty(); } }
        public TextAnchor childAlignment { get { return m_ChildAlignment; } set { m_ChildAlignment = value; SetDirty(); } }
        protected RectTransform rectTransform { get { return transform as RectTransform; } }
        protected List<RectTransform> rectChildren { get { return m_RectChildren; } }

        protected LayoutGroup() { }

        protected override void OnEnable() { base.OnEnable(); LayoutRebuilder.Register(this); SetDirty(); }
        protected override void OnDisable() { LayoutRebuilder.Unregister(this); base.OnDisable(); }

        public virtual void CalculateLayoutInputHorizontal()
        {
            m_RectChildren.Clear();
            foreach (Transform t in transform)
            {
                RectTransform rt = t as RectTransform;
                if (rt == null || !rt.gameObject.activeInHierarchy) continue;
                bool ignore = false;
                foreach (Component c in rt.GetComponents<Component>())
                    if (c is ILayoutIgnorer li && (!(c is Behaviour b) || b.isActiveAndEnabled) && li.ignoreLayout) ignore = true;
                if (!ignore) m_RectChildren.Add(rt);
            }
        }
        public abstract void CalculateLayoutInputVertical();
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();

        public virtual float minWidth { get { return m_TotalMin.x; } }
        public virtual float preferredWidth { get { return m_TotalPreferred.x; } }
        public virtual float flexibleWidth { get { return m_TotalFlexible.x; } }
        public virtual float minHeight { get { return m_TotalMin.y; } }
        public virtual float preferredHeight { get { return m_TotalPreferred.y; } }
        public virtual float flexibleHeight { get { return m_TotalFlexible.y; } }
        public virtual int layoutPriority { get { return 0; } }

        protected float GetTotalPreferredSize(int axis) { return m_TotalPreferred[axis]; }

        protected void SetLayoutInputForAxis(float totalMin, float totalPreferred, float totalFlexible, int axis)
        {
            m_TotalMin[axis] = totalMin;
            m_TotalPreferred[axis] = totalPreferred;
            m_TotalFlexible[axis] = totalFlexible;
        }

        protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
        {
            float required = requiredSpaceWithoutPadding + (axis == 0 ? padding.horizontal : padding.vertical);
            float available = rectTransform.rect.size[axis];
            float surplus = available - required;
            float alignment = axis == 0 ? ((int)childAlignment % 3) * 0.5f : ((int)childAlignment / 3) * 0.5f;
            return (axis == 0 ? padding.left : padding.top) + surplus * alignment;
        }

        protected float GetAlignmentOnAxis(int axis)
        {
            return axis == 0 ? ((int)childAlignment % 3) * 0.5f : ((int)childAlignment / 3) * 0.5f;
        }

        // places a child along an axis: anchored to the top-left corner, offset from the edge
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos) { if (rect != null) SetChildAlongAxis(rect, axis, pos, rect.sizeDelta[axis]); }
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            if (rect == null) return;
            rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Left : RectTransform.Edge.Top, pos, size);
        }
        /// <summary>
        /// The scale factor is ignored in this stub, unlike Unity, which accounts for the child's
        /// scale when placing it.
        /// </summary>
        protected void SetChildAlongAxisWithScale(RectTransform rect, int axis, float pos, float scaleFactor) { SetChildAlongAxis(rect, axis, pos); }
        protected void SetChildAlongAxisWithScale(RectTransform rect, int axis, float pos, float size, float scaleFactor) { SetChildAlongAxis(rect, axis, pos, size); }

        protected void SetDirty() { LayoutRebuilder.MarkLayoutForRebuild(rectTransform); }
        protected void SetProperty<T>(ref T currentValue, T newValue)
        {
            if (Equals(currentValue, newValue)) return;
            currentValue = newValue;
            SetDirty();
        }
        protected override void OnRectTransformDimensionsChange() { SetDirty(); }

        internal void ApplyLayout()
        {
            CalculateLayoutInputHorizontal();
            SetLayoutHorizontal();
            CalculateLayoutInputVertical();
            SetLayoutVertical();
        }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField] protected float m_Spacing;
        [SerializeField] protected bool m_ChildForceExpandWidth = true;
        [SerializeField] protected bool m_ChildForceExpandHeight = true;
        [SerializeField] protected bool m_ChildControlWidth = true;
        [SerializeField] protected bool m_ChildControlHeight = true;
        [SerializeField] protected bool m_ReverseArrangement;

        public float spacing { get { return m_Spacing; } set { SetProperty(ref m_Spacing, value); } }

        float ChildSize(RectTransform child, int axis, bool controlSize)
        {
            return controlSize ? LayoutUtility.GetPreferredSize(child, axis) : child.rect.size[axis];
        }

        /// <summary>
        /// Unlike Unity, which sums the children's min, preferred and flexible sizes separately,
        /// this stub reads only the children's preferred sizes and reports one total as both min
        /// and preferred, with a flexible size of 0.
        /// </summary>
        protected void CalcAlongAxis(int axis, bool isVertical)
        {
            float combinedPadding = axis == 0 ? padding.horizontal : padding.vertical;
            bool controlSize = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            bool alongOtherAxis = isVertical ^ (axis == 1);
            float total = combinedPadding;
            int n = rectChildren.Count;
            for (int i = 0; i < n; i++)
            {
                float size = ChildSize(rectChildren[i], axis, controlSize);
                if (alongOtherAxis) total = Mathf.Max(size + combinedPadding, total);
                else total += size + (i > 0 ? spacing : 0f);
            }
            SetLayoutInputForAxis(total, total, 0f, axis);
        }

        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            float size = rectTransform.rect.size[axis];
            bool controlSize = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            bool forceExpand = axis == 0 ? m_ChildForceExpandWidth : m_ChildForceExpandHeight;
            float alignment = GetAlignmentOnAxis(axis);
            bool alongOtherAxis = isVertical ^ (axis == 1);
            int n = rectChildren.Count;
            if (alongOtherAxis)
            {
                float inner = size - (axis == 0 ? padding.horizontal : padding.vertical);
                for (int i = 0; i < n; i++)
                {
                    RectTransform child = rectChildren[i];
                    float childSize = ChildSize(child, axis, controlSize);
                    if (controlSize && forceExpand) childSize = Mathf.Max(childSize, inner);
                    float start = (axis == 0 ? padding.left : padding.top) + (inner - childSize) * alignment;
                    SetChildAlongAxis(child, axis, start, childSize);
                }
                return;
            }
            float pos = axis == 0 ? padding.left : padding.top;
            float surplus = size - GetTotalPreferredSize(axis);
            if (surplus > 0f && !forceExpand) pos = GetStartOffset(axis, GetTotalPreferredSize(axis) - (axis == 0 ? padding.horizontal : padding.vertical));
            // Unity shares surplus space by the children's flexible sizes, with force expand
            // counting each as at least 1, and spreads children out even when it doesn't control
            // their size; this stub splits surplus evenly, and only when force expand and size
            // control are both on.
            float extra = surplus > 0f && forceExpand && controlSize && n > 0 ? surplus / n : 0f;
            for (int k = 0; k < n; k++)
            {
                RectTransform child = rectChildren[m_ReverseArrangement ? n - 1 - k : k];
                float childSize = ChildSize(child, axis, controlSize) + extra;
                SetChildAlongAxis(child, axis, pos, childSize);
                pos += childSize + spacing;
            }
        }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        protected HorizontalLayoutGroup() { }
        public override void CalculateLayoutInputHorizontal() { base.CalculateLayoutInputHorizontal(); CalcAlongAxis(0, false); }
        public override void CalculateLayoutInputVertical() { CalcAlongAxis(1, false); }
        public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, false); }
        public override void SetLayoutVertical() { SetChildrenAlongAxis(1, false); }
    }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        protected VerticalLayoutGroup() { }
        public override void CalculateLayoutInputHorizontal() { base.CalculateLayoutInputHorizontal(); CalcAlongAxis(0, true); }
        public override void CalculateLayoutInputVertical() { CalcAlongAxis(1, true); }
        public override void SetLayoutHorizontal() { SetChildrenAlongAxis(0, true); }
        public override void SetLayoutVertical() { SetChildrenAlongAxis(1, true); }
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }

        [SerializeField] protected Corner m_StartCorner = Corner.UpperLeft;
        [SerializeField] protected Axis m_StartAxis = Axis.Horizontal;
        [SerializeField] protected Vector2 m_CellSize = new Vector2(100f, 100f);
        [SerializeField] protected Vector2 m_Spacing = Vector2.zero;
        [SerializeField] protected Constraint m_Constraint = Constraint.Flexible;
        [SerializeField] protected int m_ConstraintCount = 2;

        protected GridLayoutGroup() { }

        public Axis startAxis { get { return m_StartAxis; } set { SetProperty(ref m_StartAxis, value); } }
        public Vector2 cellSize { get { return m_CellSize; } set { SetProperty(ref m_CellSize, value); } }
        public Vector2 spacing { get { return m_Spacing; } set { SetProperty(ref m_Spacing, value); } }

        int Columns()
        {
            int n = rectChildren.Count;
            if (m_Constraint == Constraint.FixedColumnCount) return m_ConstraintCount;
            if (m_Constraint == Constraint.FixedRowCount) return Mathf.Max(1, Mathf.CeilToInt(n / (float)m_ConstraintCount));
            float width = rectTransform.rect.width - padding.horizontal;
            return Mathf.Max(1, Mathf.FloorToInt((width + m_Spacing.x + 0.001f) / (m_CellSize.x + m_Spacing.x)));
        }

        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            // For the Flexible constraint Unity reports one column as the min width and about the
            // square root of the child count, in columns, as the preferred width; this stub
            // reports one column for both.
            int cols = m_Constraint == Constraint.Flexible ? 1 : Columns();
            float w = padding.horizontal + (m_CellSize.x + m_Spacing.x) * cols - m_Spacing.x;
            SetLayoutInputForAxis(w, w, -1f, 0);
        }

        public override void CalculateLayoutInputVertical()
        {
            int cols = Columns();
            int rows = Mathf.CeilToInt(rectChildren.Count / (float)cols);
            float h = padding.vertical + (m_CellSize.y + m_Spacing.y) * rows - m_Spacing.y;
            SetLayoutInputForAxis(h, h, -1f, 1);
        }

        public override void SetLayoutHorizontal() { SetCells(); }
        public override void SetLayoutVertical() { SetCells(); }

        /// <summary>
        /// Unlike Unity, the block of cells is not placed by childAlignment here; it always starts
        /// at the left and top padding, and the start corner only flips the cell indices.
        /// </summary>
        void SetCells()
        {
            int cols = Columns();
            int rows = Mathf.Max(1, Mathf.CeilToInt(rectChildren.Count / (float)cols));
            for (int i = 0; i < rectChildren.Count; i++)
            {
                int x, y;
                if (m_StartAxis == Axis.Horizontal) { x = i % cols; y = i / cols; }
                else { x = i / rows; y = i % rows; }
                if ((int)m_StartCorner % 2 == 1) x = cols - 1 - x;
                if ((int)m_StartCorner / 2 == 1) y = rows - 1 - y;
                SetChildAlongAxis(rectChildren[i], 0, padding.left + (m_CellSize.x + m_Spacing.x) * x, m_CellSize.x);
                SetChildAlongAxis(rectChildren[i], 1, padding.top + (m_CellSize.y + m_Spacing.y) * y, m_CellSize.y);
            }
        }
    }

    public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }

        [SerializeField] protected FitMode m_HorizontalFit = FitMode.Unconstrained;
        [SerializeField] protected FitMode m_VerticalFit = FitMode.Unconstrained;

        protected ContentSizeFitter() { }

        public FitMode horizontalFit { get { return m_HorizontalFit; } set { m_HorizontalFit = value; SetDirty(); } }

        protected override void OnEnable() { base.OnEnable(); LayoutRebuilder.Register(this); }
        protected override void OnDisable() { LayoutRebuilder.Unregister(this); base.OnDisable(); }

        void HandleSelfFittingAlongAxis(int axis)
        {
            FitMode fit = axis == 0 ? m_HorizontalFit : m_VerticalFit;
            RectTransform rt = transform as RectTransform;
            if (fit == FitMode.Unconstrained || rt == null) return;
            foreach (Component c in GetComponents<Component>())
                if (c is LayoutGroup g && g.isActiveAndEnabled) { g.CalculateLayoutInputHorizontal(); g.CalculateLayoutInputVertical(); }
            float size = fit == FitMode.MinSize ? LayoutUtility.GetMinSize(rt, axis) : LayoutUtility.GetPreferredSize(rt, axis);
            rt.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
        }

        public virtual void SetLayoutHorizontal() { HandleSelfFittingAlongAxis(0); }
        public virtual void SetLayoutVertical() { HandleSelfFittingAlongAxis(1); }
        protected void SetDirty() { if (IsActive()) LayoutRebuilder.MarkLayoutForRebuild(transform as RectTransform); }
    }

    public class AspectRatioFitter : UIBehaviour, ILayoutSelfController
    {
        public enum AspectMode { None, WidthControlsHeight, HeightControlsWidth, FitInParent, EnvelopeParent }
        [SerializeField] AspectMode m_AspectMode = AspectMode.None;
        [SerializeField] float m_AspectRatio = 1f;
        /// <summary>
        /// Empty in this stub, so the fitter never resizes anything, unlike Unity, which sizes the
        /// rect from the aspect mode and ratio.
        /// </summary>
        public virtual void SetLayoutHorizontal() { }
        public virtual void SetLayoutVertical() { }
    }

    public class LayoutRebuilder
    {
        static readonly List<UIBehaviour> s_Controllers = new List<UIBehaviour>();
        static bool s_Hooked;

        internal static void Register(UIBehaviour c)
        {
            if (!s_Controllers.Contains(c)) s_Controllers.Add(c);
            if (!s_Hooked) { s_Hooked = true; FrameLoop.OnEndOfFrame += RebuildAll; }
        }
        internal static void Unregister(UIBehaviour c) { s_Controllers.Remove(c); }

        // canvas update at the end of a frame: children's layouts first, then their parents'
        static void RebuildAll()
        {
            List<UIBehaviour> list = new List<UIBehaviour>(s_Controllers);
            list.RemoveAll(c => c == null || !c.isActiveAndEnabled);
            list.Sort((a, b) => Depth(b.transform).CompareTo(Depth(a.transform)));
            foreach (UIBehaviour c in list) Apply(c);
        }

        static int Depth(Transform t) { int d = 0; for (; t != null; t = t.parent) d++; return d; }

        static void Apply(UIBehaviour c)
        {
            if (c is LayoutGroup g) g.ApplyLayout();
            else if (c is ILayoutSelfController s) { s.SetLayoutHorizontal(); s.SetLayoutVertical(); }
        }

        /// <summary>
        /// Unity first computes layout inputs from the deepest children up and then sets layouts
        /// from the root down, horizontal before vertical; this stub applies each controller fully
        /// in deepest-first order, so children are laid out before their parents.
        /// </summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null) return;
            List<UIBehaviour> list = new List<UIBehaviour>();
            foreach (UIBehaviour c in layoutRoot.GetComponentsInChildren<UIBehaviour>())
                if (c is ILayoutController && c.isActiveAndEnabled) list.Add(c);
            list.Sort((a, b) => Depth(b.transform).CompareTo(Depth(a.transform)));
            foreach (UIBehaviour c in list) Apply(c);
        }

        /// <summary>
        /// Does nothing in this stub, unlike Unity, which queues the layout root for the next
        /// canvas update; here RebuildAll reapplies every registered group and fitter at each end
        /// of frame, whether anything changed or not.
        /// </summary>
        public static void MarkLayoutForRebuild(RectTransform rect) { }
    }
}
