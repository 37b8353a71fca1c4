// Stand-in for DOTween's Tween: the play state, delay, loops and callbacks shared by every tween, stepped once a frame.
using System;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum LoopType { Restart, Yoyo }

    public abstract class Tween
    {
        public object target;
        public object id;
        public TweenCallback onPlay;
        public TweenCallback onPause;
        public TweenCallback onUpdate;
        public TweenCallback onStepComplete;
        public TweenCallback onComplete;
        public TweenCallback onKill;
        internal TweenCallback onStart;

        internal float duration;
        internal float delay;
        internal float elapsedDelay;
        internal float position;          // time inside the current loop
        internal int loops = 1;           // -1: endless
        internal int completedLoops;
        internal LoopType loopType = LoopType.Restart;
        internal Ease easeType = Ease.OutQuad;
        internal bool autoKill = true;
        internal bool ignoreTimeScale;
        internal bool active = true;
        internal bool isPlaying = true;
        internal bool isBackwards;
        internal bool isComplete;
        internal bool started;

        protected Tween()
        {
            TweenManager.Add(this);
        }

        // reads the start value the first time the tween runs
        internal abstract void Startup();
        // sets the target to the eased time t (0 = start, 1 = end)
        internal abstract void Apply(float t);

        internal void Render(int loopIndex)
        {
            float t = duration > 0f ? position / duration : 1f;
            if (loopType == LoopType.Yoyo && loopIndex % 2 == 1) t = 1f - t;
            Apply(EaseManager.Evaluate(easeType, t));
        }

        internal void EnsureStarted()
        {
            if (started) return;
            started = true;
            Startup();
            onStart?.Invoke();
        }

        // advances the tween by dt seconds of its own time
        internal void Step(float dt)
        {
            if (!active || !isPlaying) return;
            if (!isBackwards && elapsedDelay < delay)
            {
                elapsedDelay += dt;
                if (elapsedDelay < delay) return;
                dt = elapsedDelay - delay;
                elapsedDelay = delay;
            }
            EnsureStarted();
            if (!active) return;
            if (isBackwards)
            {
                position -= dt;
                if (position > 0f) { Render(completedLoops); onUpdate?.Invoke(); return; }
                position = 0f;
                Render(completedLoops);
                isPlaying = false;
                onUpdate?.Invoke();
                return;
            }
            position += dt;
            while (active && position >= duration)
            {
                completedLoops++;
                if (duration <= 0f || (loops >= 0 && completedLoops >= loops))
                {
                    position = duration;
                    Render(completedLoops - 1);
                    onUpdate?.Invoke();
                    onStepComplete?.Invoke();
                    Finish();
                    return;
                }
                position -= duration;
                onStepComplete?.Invoke();
            }
            if (!active) return;
            Render(completedLoops);
            onUpdate?.Invoke();
        }

        // the last loop has ended
        void Finish()
        {
            isComplete = true;
            isPlaying = false;
            onComplete?.Invoke();
            if (autoKill) Kill();
        }

        // ---- control ----
        public void Kill(bool complete = false)
        {
            if (!active) return;
            if (complete) Complete(false);
            if (!active) return;
            active = false;
            isPlaying = false;
            TweenManager.Remove(this);
            onKill?.Invoke();
        }

        public void Complete() { Complete(true); }

        void Complete(bool allowKill)
        {
            if (!active || isComplete) return;
            EnsureStarted();
            position = duration;
            completedLoops = loops < 0 ? completedLoops + 1 : loops;
            Render(completedLoops - 1);
            onUpdate?.Invoke();
            isComplete = true;
            isPlaying = false;
            onComplete?.Invoke();
            if (allowKill && autoKill) Kill();
        }

        public void Play()
        {
            if (!active || isPlaying || isComplete) return;
            isPlaying = true;
            onPlay?.Invoke();
        }

        public void Pause()
        {
            if (!active || !isPlaying) return;
            isPlaying = false;
            onPause?.Invoke();
        }

        public void PlayForward()
        {
            if (!active) return;
            isBackwards = false;
            Play();
        }

        public void PlayBackwards()
        {
            if (!active) return;
            isBackwards = true;
            isComplete = false;
            if (completedLoops > 0 && position >= duration) completedLoops--;
            Play();
        }

        // back to the start, including the delay, and playing again
        public void Restart(bool includeDelay = true)
        {
            if (!active) return;
            EnsureStarted();
            position = 0f;
            completedLoops = 0;
            if (includeDelay) elapsedDelay = 0f;
            isBackwards = false;
            isComplete = false;
            Render(0);
            isPlaying = true;
            onPlay?.Invoke();
        }

        public bool IsActive() { return active; }
        public bool IsPlaying() { return active && isPlaying; }
        public bool IsComplete() { return isComplete; }
        public float Duration(bool includeLoops = true) { return includeLoops && loops > 1 ? duration * loops : duration; }
        public float Elapsed(bool includeLoops = true) { return includeLoops ? completedLoops * duration + position : position; }
    }

    // a tween that moves a value; see TweenerCore
    public abstract class Tweener : Tween
    {
    }
}
