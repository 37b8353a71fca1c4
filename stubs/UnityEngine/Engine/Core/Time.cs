// Stand-in for UnityEngine.Time: the clock moves a fixed step per frame (1/targetFrameRate, 30 fps by default).
namespace UnityEngine
{
    public static class Time
    {
        static float s_Time;
        static float s_UnscaledTime;
        static float s_DeltaTime;
        static float s_UnscaledDeltaTime;
        static int s_FrameCount;

        public static float timeScale { get; set; } = 1f;
        public static float captureDeltaTime { get; set; }

        // the fixed step of one frame, unscaled
        public static float frameStep
        {
            get
            {
                if (captureDeltaTime > 0f) return captureDeltaTime;
                int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
                return 1f / rate;
            }
        }

        public static float time { get { return s_Time; } }
        public static float unscaledTime { get { return s_UnscaledTime; } }
        /// <summary>
        /// This advances by the fixed frame steps, exactly like unscaledTime, while Unity's
        /// realtimeSinceStartup counts real elapsed time.
        /// </summary>
        public static float realtimeSinceStartup { get { return s_UnscaledTime; } }
        public static float deltaTime { get { return s_DeltaTime; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
        public static int frameCount { get { return s_FrameCount; } }

        internal static void Advance()
        {
            float step = frameStep;
            s_FrameCount++;
            s_UnscaledDeltaTime = step;
            s_DeltaTime = step * timeScale;
            s_UnscaledTime += step;
            s_Time += s_DeltaTime;
        }

        internal static void ResetClock()
        {
            s_Time = s_UnscaledTime = s_DeltaTime = s_UnscaledDeltaTime = 0f;
            s_FrameCount = 0;
            timeScale = 1f;
        }
    }
}
