// Stand-in for DOTween's ABSAnimationComponent (the base of its animation components): a component driving the tween it holds.
using UnityEngine;

namespace DG.Tweening.Core
{
    // Concrete here, so that a placeholder node can hand one back; without a tween the calls do nothing.
    public class ABSAnimationComponent : MonoBehaviour
    {
        public bool hasOnPlay;
        [System.NonSerialized] public Tween tween;

        public void DOPlayForward() { tween?.PlayForward(); }
        public void DOPlayBackwards() { tween?.PlayBackwards(); }
        public void DORestart() { tween?.Restart(); }
        public void DOComplete() { tween?.Complete(); }
        public void DOKill() { tween?.Kill(); tween = null; }
    }
}
