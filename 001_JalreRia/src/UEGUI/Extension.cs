using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// Node helpers that the views call without importing UEGUI: showing a node, sizing a UI rect,
    /// finding a widget by path. They do what UEGUI.UnityExtensions does.
    /// </summary>
    public static partial class Extension
    {
        public static void Visible(this GameObject go, bool visible = true, bool force = false)
        {
            UEGUI.UnityExtensions.Visible(go, visible, force);
        }

        public static void Visible(this Component comp, bool visible = true, bool force = false)
        {
            UEGUI.UnityExtensions.Visible(comp, visible, force);
        }

        /// <summary>Shows a canvas group (alpha 1, takes taps) or hides it (alpha 0, no taps).</summary>
        public static void SetVisible(this CanvasGroup group, bool visible)
        {
            if (group == null)
            {
                return;
            }
            group.alpha = visible ? 1f : 0f;
            group.interactable = visible;
            group.blocksRaycasts = visible;
        }

        /// <summary>The colour with its alpha set to a.</summary>
        public static Color SetA(this Color color, float a)
        {
            color.a = a;
            return color;
        }

        /// <summary>Sets the node's active flag when it differs.</summary>
        public static void SetCustomActive(GameObject go, bool active)
        {
            if (go != null && go.activeSelf != active)
            {
                go.SetActive(active);
            }
        }

        /// <summary>Shows or hides a node that is kept in place (bars, icons); off it leaves the screen.</summary>
        public static void SetActiveByMoving(this GameObject go, bool active)
        {
            UEGUI.UnityExtensions.Visible(go, active);
        }

        /// <summary>The node at path under go, else the first descendant of that name; null when none.</summary>
        public static GameObject FindGameObject(this GameObject go, string path)
        {
            if (go == null || string.IsNullOrEmpty(path))
            {
                return null;
            }
            Transform found = go.transform.Find(path);
            if (found == null)
            {
                foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
                {
                    if (t.name == path)
                    {
                        found = t;
                        break;
                    }
                }
            }
            return found != null ? found.gameObject : null;
        }

        public static Vector2 GetUISize(this RectTransform rt)
        {
            return UEGUI.UnityExtensions.GetUISize(rt);
        }

        public static void SetUISize(this RectTransform rt, Vector2 size)
        {
            UEGUI.UnityExtensions.SetUISize(rt, size);
        }

        public static T FindUEComponent<T>(this Transform trans, string path) where T : Component
        {
            return UEGUI.UnityExtensions.FindUEComponent<T>(trans, path);
        }

        public static T FindComponent<T>(this Transform trans, string path) where T : Component
        {
            return UEGUI.UnityExtensions.FindComponent<T>(trans, path);
        }

        public static bool HasComponent<T>(this GameObject go, ref T comp) where T : Component
        {
            return UEGUI.UnityExtensions.HasComponent(go, ref comp);
        }
    }
}
