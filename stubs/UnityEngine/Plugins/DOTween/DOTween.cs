// Stand-in for DOTween's static entry point: generic tweens and global settings.
using DG.Tweening.Core;
using DG.Tweening.Core.Enums;
using UnityEngine;

namespace DG.Tweening.Core.Enums
{
    public enum SafeModeLogBehaviour { None, Normal, Warning, Error }
}

namespace DG.Tweening
{
    public static class DOTween
    {
        public static SafeModeLogBehaviour safeModeLogBehaviour = SafeModeLogBehaviour.Warning;

        /// <summary>
        /// Returns a TweenerCore with one type argument, unlike DOTween's TweenerCore&lt;float,
        /// float, FloatOptions&gt;.
        /// </summary>
        public static TweenerCore<float> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return new TweenerCore<float>(getter, setter, endValue, duration, Mathf.LerpUnclamped);
        }

        public static TweenerCore<Vector3> To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return new TweenerCore<Vector3>(getter, setter, endValue, duration, Vector3.LerpUnclamped);
        }
    }
}
