// Stand-in for UnityEngine.Playables.PlayableDirector: plays its timeline for its duration of frame time, then raises stopped.
using System;

namespace UnityEngine.Playables
{
    public enum PlayState { Paused = 0, Playing = 1 }
    public enum DirectorWrapMode { Hold = 0, Loop = 1, None = 2 }

    public class PlayableDirector : Behaviour
    {
        double m_StartTime = -1;
        bool m_Hooked;

        public event Action<PlayableDirector> played;
        public event Action<PlayableDirector> paused;
        public event Action<PlayableDirector> stopped;

        /// <summary>Length of the timeline in seconds (a missing timeline asset counts as one second).</summary>
        public double duration { get; set; } = 1.0;
        public DirectorWrapMode extrapolationMode { get; set; } = DirectorWrapMode.None;
        public PlayState state { get { return m_StartTime >= 0 ? PlayState.Playing : PlayState.Paused; } }
        public double time { get { return m_StartTime >= 0 ? Time.time - m_StartTime : 0.0; } set { m_StartTime = Time.time - value; } }

        public void Play()
        {
            m_StartTime = Time.time;
            if (!m_Hooked) { m_Hooked = true; FrameLoop.OnUpdate += Tick; }
            played?.Invoke(this);
        }

        public void Pause() { paused?.Invoke(this); }

        public void Stop()
        {
            if (m_StartTime < 0) return;
            m_StartTime = -1;
            stopped?.Invoke(this);
        }

        // a non-looping timeline stops itself once its duration has passed
        void Tick()
        {
            if (this == null) { FrameLoop.OnUpdate -= Tick; m_Hooked = false; return; }
            if (m_StartTime >= 0 && extrapolationMode != DirectorWrapMode.Loop && Time.time - m_StartTime >= duration) Stop();
        }
    }
}
