// Stand-in for DOTween's TweenerCore and its getter/setter delegates: a value read, eased and written back.
using System;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public class TweenerCore<T> : Tweener
    {
        readonly DOGetter<T> m_Getter;
        readonly DOSetter<T> m_Setter;
        readonly Func<T, T, float, T> m_Lerp;
        internal T startValue;
        internal T endValue;

        internal TweenerCore(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            m_Getter = getter;
            m_Setter = setter;
            m_Lerp = lerp;
            this.endValue = endValue;
            this.duration = duration;
        }

        internal override void Startup()
        {
            startValue = m_Getter();
        }

        internal override void Apply(float t)
        {
            // a destroyed target ends its tweens (DOTween's safe mode)
            if (target is UnityEngine.Object o && o == null) { Kill(); return; }
            m_Setter(m_Lerp(startValue, endValue, t));
        }
    }
}
