/*
 * DelayInvoke appends a timer holding its remaining seconds, and each Update of the single
 * instance, made on first use of Instance, subtracts the frame's scaled Time.deltaTime from every
 * timer, then removes and runs those at or below zero.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UEGUI
{
    /// <summary>
    /// Runs actions after a delay, on the frames of a hidden node that lives across scenes.
    /// </summary>
    public partial class UETimerManager : MonoBehaviour
    {
        private class Timer
        {
            public float remain;
            public Action action;
        }

        private static UETimerManager s_instance;
        private readonly List<Timer> m_timers = new List<Timer>();

        public static UETimerManager Instance
        {
            get
            {
                if (s_instance == null)
                {
                    GameObject go = new GameObject("UETimerManager");
                    DontDestroyOnLoad(go);
                    s_instance = go.AddComponent<UETimerManager>();
                }
                return s_instance;
            }
        }

        /// <summary>Runs action once, delay seconds from now.</summary>
        public void DelayInvoke(float delay, Action action)
        {
            if (action == null)
            {
                return;
            }
            m_timers.Add(new Timer { remain = delay, action = action });
        }

        private void Update()
        {
            float delta = Time.deltaTime;
            // Iterating a copy lets an action call DelayInvoke without changing the list mid-loop;
            // a timer added that way is first counted down on the next frame.
            foreach (Timer timer in m_timers.ToArray())
            {
                timer.remain -= delta;
                // A delay of zero or less still waits for the next Update; timers due in the same
                // frame run in the order they were added.
                if (timer.remain <= 0f && m_timers.Remove(timer))
                {
                    timer.action();
                }
            }
        }
    }
}
