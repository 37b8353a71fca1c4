// Stand-in for DOTween's ShortcutExtensions: the DOxxx tweens on engine components.
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static TweenerCore<Vector3> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            TweenerCore<Vector3> t = DOTween.To(() => target.localPosition,
                x => target.localPosition = snapping ? new Vector3(Mathf.Round(x.x), Mathf.Round(x.y), Mathf.Round(x.z)) : x,
                endValue, duration);
            t.target = target;
            return t;
        }
    }
}
