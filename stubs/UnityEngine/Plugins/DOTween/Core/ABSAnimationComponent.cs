// Stand-in for DOTween's ABSAnimationComponent (the base of its animation components): a component driving the tween it holds.
using UnityEngine;

namespace DG.Tweening.Core
{
    // Concrete here, so that a placeholder node can hand one back; without a tween the calls do nothing.
    // On a placeholder node (a missing asset) it makes a blank tween of three seconds (an animation's
    // time on screen) when it wakes, as an animation component makes the tween it was set up with;
    // the tween runs its callbacks, and ends with the component.
    public class ABSAnimationComponent : MonoBehaviour
    {
        public bool hasOnPlay;
        [System.NonSerialized] public Tween tween;

        void Awake()
        {
            if (tween == null && gameObject.m_IsPlaceholder)
            {
                tween = DOTween.To(() => 0f, v => { }, 1f, 3f);
                tween.target = this;
            }
        }

        public void DOPlayForward() { tween?.PlayForward(); }
        public void DOPlayBackwards() { tween?.PlayBackwards(); }
        public void DORestart() { tween?.Restart(); }
        public void DOComplete() { tween?.Complete(); }
        public void DOKill() { tween?.Kill(); tween = null; }
    }
}
