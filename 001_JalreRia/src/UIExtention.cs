/*
 * Extension helpers for NGUI-style UI objects that pick half or all of a texture, restart tweens,
 * clone a prefab under a parent and look up children by path. The lookups form a chain. The
 * GameObject overloads check their parent and hand off to the Transform overloads, and the label
 * and sprite shortcuts call the generic FindChild<T>. Lookups return null instead of throwing when
 * the parent, child or component is missing, and they log each miss through LSLog.LogError unless
 * showError is false.
 */
using System;
using UnityEngine;

namespace JalreRia
{
    public static class UIExtention
    {
        public static void SetTextureUVRect(this UITexture tex, int index)
        {
            if (tex == null)
            {
                LSLog.LogError("tex is null!");
                return;
            }
            // Index 1 shows the half with v from 0.5 to 1, and index 2 the half with v from 0 to
            // 0.5. Any other index, such as 0 or 3, shows the whole texture.
            if (index == 1)
            {
                tex.uvRect = new UnityEngine.Rect(0, 0.5f, 1, 0.5f);
            }
            else if (index == 2)
            {
                tex.uvRect = new UnityEngine.Rect(0, 0, 1, 0.5f);
            }
            else
            {
                tex.uvRect = new UnityEngine.Rect(0, 0, 1, 1);
            }
        }

        public static void ResetAndPlay(this UITweener tw, bool showError = true)
        {
            // The silent return for a null tween applies only when showError is false.
            if (!showError && tw == null)
                return;
            // The tween is enabled before the active check, so on an inactive object it stays
            // enabled but is neither reset nor played.
            if (!tw.enabled)
            {
                tw.enabled = true;
            }

            if (tw.gameObject.activeInHierarchy)
            {
                tw.ResetToBeginning();
                tw.PlayForward();
            }
        }

        public static void ResetAndPlay(this TweenScale tw, bool showError = true)
        {
            if (!showError && tw == null)
                return;
            if (!tw.enabled)
            {
                tw.enabled = true;
            }

            if (tw.gameObject.activeInHierarchy)
            {
                tw.ResetToBeginning();
                tw.PlayForward();
            }
        }

        /// <summary>
        /// 克隆出来的Gameobject会挂到parent下
        /// </summary>
        public static GameObject clone(this GameObject go, Transform parent, string name = "")
        {
            if (!go)
                return null;

            // The copy is parented at creation, then its local position, scale and rotation are
            // reset so it sits at the parent's origin whatever the source's transform was.
            var newGameObject = UnityEngine.Object.Instantiate(go, parent);
            newGameObject.transform.localPosition = Vector3.zero;
            newGameObject.transform.localScale = Vector3.one;
            newGameObject.transform.localRotation = Quaternion.identity;
            
            // With an empty name the copy keeps the name Unity gives it, which ends in (Clone).
            if (!string.IsNullOrEmpty(name))
            {
                newGameObject.name = name;
            }
            return newGameObject;
        }

        public static GameObject FindChildGO(this Transform parent, string path, bool showError = true)
        {
            if (!parent)
            {
                if (showError)
                {
                    LSLog.LogError(path + " parent is null!");
                }
                return null;
            }
            // Find accepts a slash-separated path below the parent, such as "Bg/Icon".
            var child = parent.Find(path);
            if (!child)
            {
                if (showError)
                {
                    LSLog.LogError(path + " is null!");
                }
                return null;
            }
            return child.gameObject;
        }
        public static GameObject FindChildGO(this GameObject parent, string path, bool showError = true)
        {
            if (!parent)
            {
                if (showError)
                {
                    LSLog.LogError(path + " parent is null!");
                }
                return null;
            }
            return parent.transform.FindChildGO(path, showError);
        }

        public static HDLabel FindChildLabel(this Transform parent, string path)
        {
            return parent.FindChild<HDLabel>(path);
        }

        public static UISprite FindChildSprite(this Transform parent, string path)
        {
            return parent.FindChild<UISprite>(path);
        }

        public static T FindChild<T>(this Transform parent, string path, bool showError = true) where T : Component
        {
            if (!parent)
            {
                if (showError)
                {
                    LSLog.LogError(path + " parent is null!");
                }

                return null;
            }

            var child = parent.Find(path);
            if (!child)
            {
                if (showError)
                {
                    LSLog.LogError(path + " is null!");
                }

                return null;
            }

            var component = child.GetComponent<T>();
            // A child without a T component still returns null, and the log for that case is
            // skipped only when showError is false.
            if (component == null && showError)
            {
                LSLog.LogError("erro : " + path + " not exsist component " + typeof(T).Name);
            }

            return component;
        }
        public static T FindChild<T>(this GameObject parent, string path) where T : Component
        {
            // This overload has no showError parameter, so a missing parent, child or component is
            // always logged.
            if (!parent)
            {
                LSLog.LogError(path + " parent is null!");
                return default;
            }
            return parent.transform.FindChild<T>(path);
        }
    }

}
