// Stand-in for DOTween's ShortcutExtensions: the DOxxx tweens on engine components.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v;
        }

        public static TweenerCore<Vector3> DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false)
        {
            TweenerCore<Vector3> t = DOTween.To(() => target.anchoredPosition3D, x => target.anchoredPosition3D = Snap(x, snapping), endValue, duration);
            t.target = target;
            return t;
        }

        public static TweenerCore<Vector3> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            TweenerCore<Vector3> t = DOTween.To(() => target.localPosition, x => target.localPosition = Snap(x, snapping), endValue, duration);
            t.target = target;
            return t;
        }
    }
}
