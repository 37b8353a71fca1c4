using UnityEngine;
using UnityEngine.Events;

namespace UEGUI
{
    /// <summary>
    /// Helpers on the engine's nodes that the widgets and the generated views use: finding a
    /// widget by path, sizing a UI rect, showing a node, wiring widget actions.
    /// </summary>
    public static partial class UnityExtensions
    {
        /// <summary>
        /// The component T on the node at path under trans (trans itself for an empty path), or
        /// null when there is no such node or the node lacks T.
        /// </summary>
        public static T FindUEComponent<T>(this Transform trans, string path) where T : Component
        {
            Transform node = FindNode(trans, path);
            return node != null ? node.GetComponent<T>() : null;
        }

        public static T FindUEComponent<T>(this GameObject go, string path) where T : Component
        {
            return go != null ? FindUEComponent<T>(go.transform, path) : null;
        }

        public static T FindComponent<T>(this Transform trans, string path) where T : Component
        {
            return FindUEComponent<T>(trans, path);
        }

        public static T FindComponent<T>(this GameObject go, string path) where T : Component
        {
            return go != null ? FindUEComponent<T>(go.transform, path) : null;
        }

        private static Transform FindNode(Transform trans, string path)
        {
            if (trans == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(path))
            {
                return trans;
            }
            Transform node = trans.Find(path);
            if (node == null)
            {
                Debug.LogWarning("FindUEComponent: no node " + path + " under " + trans.name);
            }
            return node;
        }

        /// <summary>The component T of the node, added when the node has none.</summary>
        public static T GetOrAddComponent<T>(this GameObject go) where T : Component
        {
            T comp = go.GetComponent<T>();
            if (comp == null)
            {
                comp = go.AddComponent<T>();
            }
            return comp;
        }

        /// <summary>Fills comp with the node's T; true when the node has one.</summary>
        public static bool HasComponent<T>(this GameObject go, ref T comp) where T : Component
        {
            comp = go != null ? go.GetComponent<T>() : null;
            return comp != null;
        }

        #region size
        /// <summary>The size of a UI rect.</summary>
        public static Vector2 GetUISize(this RectTransform rt)
        {
            return rt != null ? rt.rect.size : Vector2.zero;
        }

        public static Vector2 GetUISize(this Transform trans)
        {
            return GetUISize(trans as RectTransform);
        }

        /// <summary>Gives a UI rect this size, keeping its anchors.</summary>
        public static void SetUISize(this RectTransform rt, Vector2 size)
        {
            if (rt == null)
            {
                return;
            }
            rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, size.x);
            rt.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, size.y);
        }

        public static void SetUISize(this Transform trans, Vector2 size)
        {
            SetUISize(trans as RectTransform, size);
        }
        #endregion

        #region visibility
        /// <summary>
        /// Shows or hides the node. force sets the active flag even when it already matches.
        /// </summary>
        public static void Visible(this GameObject go, bool visible = true, bool force = false)
        {
            if (go == null)
            {
                return;
            }
            if (force || go.activeSelf != visible)
            {
                go.SetActive(visible);
            }
        }

        public static void Visible(this Component comp, bool visible = true, bool force = false)
        {
            if (comp == null)
            {
                return;
            }
            UEElement element = comp as UEElement;
            if (element != null)
            {
                element.Visible(visible, force);
                return;
            }
            Visible(comp.gameObject, visible, force);
        }
        #endregion

        #region widget actions
        public static void AddClickAction(UEElement element, UnityAction<GameObject> action)
        {
            if (element != null) element.AddClickAction(action);
        }

        public static void AddValueChangedAction(UESlider slider, UnityAction<float> action)
        {
            if (slider != null) slider.AddValueChangedAction(action);
        }
        #endregion
    }
}
