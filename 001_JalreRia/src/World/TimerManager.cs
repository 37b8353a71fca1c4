/*
 * Runs callbacks off the frame time that Update receives. CreateTimer adds a timer with its full
 * interval left; Update counts each timer down, fires it at zero or below, re-arms looping ones
 * and drops stopped ones after the pass. RemoveTimer only marks a timer, which then leaves the
 * list at the end of the next Update.
 */
using System;
using System.Collections.Generic;

namespace JalreRia
{
    public enum TimerType
    {
        Common = 0,
        Battle,
    }

    /// <summary>a timer: its kind, its length, whether it repeats, and what it calls</summary>
    public partial class TimerInfo
    {
        public TimerType type;
        public float fInterval;
        public float fLeft;
        public bool bLoop;
        public Action callback;
        public bool bStopped;

        public void Stop()
        {
            bStopped = true;
        }
    }

    /// <summary>
    /// Timers that call back after their time, once or again and again, run by the world's frames
    /// (WorldManager.Update hands on the frame's time).
    /// </summary>
    public partial class TimerManager
    {
        private static TimerManager ms_instance;
        private readonly List<TimerInfo> m_timers = new List<TimerInfo>();

        public static TimerManager GetInstance()
        {
            if (ms_instance == null)
                ms_instance = new TimerManager();
            return ms_instance;
        }

        public TimerInfo CreateTimer(TimerType type, float fInterval, bool bLoop, Action callback)
        {
            var timer = new TimerInfo { type = type, fInterval = fInterval, fLeft = fInterval, bLoop = bLoop, callback = callback };
            m_timers.Add(timer);
            return timer;
        }

        public void RemoveTimer(TimerInfo timer)
        {
            if (timer != null)
                timer.Stop();
        }

        public void Update(float deltaTime)
        {
            // Walks a copy so that callbacks may add timers; those join the list but are first
            // counted down on the next Update.
            foreach (TimerInfo timer in m_timers.ToArray())
            {
                if (timer.bStopped)
                    continue;
                timer.fLeft -= deltaTime;
                if (timer.fLeft > 0f)
                    continue;
                // Adds one interval, with no catching up: an interval of 0.5 and a 1.2 frame leave
                // fLeft at -0.2, so the timer fires now and again on the next Update. A zero or
                // negative interval ends a looping timer after one call.
                if (timer.bLoop && timer.fInterval > 0f)
                    timer.fLeft += timer.fInterval;
                else
                    timer.bStopped = true;
                if (timer.callback != null)
                    timer.callback();
            }
            m_timers.RemoveAll(t => t.bStopped);
        }
    }
}
