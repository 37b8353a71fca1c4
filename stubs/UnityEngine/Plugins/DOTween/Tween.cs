// Stand-in for DOTween's Tween and Tweener: the play state and callbacks of a tween, stepped once a frame.
namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        public object target;
        public TweenCallback onComplete;

        internal float duration;
        internal float position;          // seconds played, 0..duration
        internal bool active = true;      // false once killed
        internal bool isPlaying = true;
        internal bool isBackwards;
        bool m_Started;

        protected Tween()
        {
            TweenManager.Add(this);
        }

        // reads the start value the first time the tween runs
        internal abstract void Startup();
        // sets the target to the eased time t (0 = start, 1 = end)
        internal abstract void Apply(float t);

        void Render()
        {
            float t = duration > 0f ? position / duration : 1f;
            Apply(1f - (1f - t) * (1f - t)); // OutQuad, DOTween's default ease
        }

        void EnsureStarted()
        {
            if (m_Started) return;
            m_Started = true;
            Startup();
        }

        // advances the tween by dt seconds
        internal void Step(float dt)
        {
            if (!active || !isPlaying) return;
            EnsureStarted();
            if (isBackwards)
            {
                position -= dt;
                if (position <= 0f) { position = 0f; isPlaying = false; }
                Render();
                return;
            }
            position += dt;
            if (position < duration) { Render(); return; }
            Complete();
        }

        // to the end value, with onComplete; a completed tween is killed (DOTween's autoKill) before its
        // callback runs, so a callback that completes it again finds it done
        public void Complete()
        {
            if (!active) return;
            EnsureStarted();
            position = duration;
            Render();
            if (!active) return;
            isPlaying = false;
            Kill();
            onComplete?.Invoke();
        }

        public void Kill(bool complete = false)
        {
            if (!active) return;
            if (complete) { Complete(); return; }
            active = false;
            isPlaying = false;
            TweenManager.Remove(this);
        }

        public void PlayForward()
        {
            if (!active) return;
            isBackwards = false;
            isPlaying = true;
        }

        public void PlayBackwards()
        {
            if (!active) return;
            isBackwards = true;
            isPlaying = true;
        }

        // back to the start value, playing forward again
        public void Restart()
        {
            if (!active) return;
            EnsureStarted();
            position = 0f;
            isBackwards = false;
            isPlaying = true;
            Render();
        }
    }

    // a tween that moves a value; see TweenerCore
    public abstract class Tweener : Tween
    {
    }
}
