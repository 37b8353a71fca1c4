// Stand-in for DOTween's tween manager: the live tweens, stepped from the engine's frame loop.
using System;
using System.Collections.Generic;
using DG.Tweening.Core.Enums;
using UnityEngine;

namespace DG.Tweening
{
    internal static class TweenManager
    {
        static readonly List<Tween> s_Tweens = new List<Tween>();
        static bool s_Hooked;

        internal static void Add(Tween t)
        {
            if (!s_Hooked)
            {
                s_Hooked = true;
                FrameLoop.OnUpdate += Update;
            }
            s_Tweens.Add(t);
        }

        internal static void Remove(Tween t) { s_Tweens.Remove(t); }

        static void Update()
        {
            foreach (Tween t in s_Tweens.ToArray())
            {
                // DOTween's safe mode: a tween that throws is logged and killed, the others go on
                try { t.Step(Time.deltaTime); }
                catch (Exception e) { ReportSafeMode(e); t.Kill(); }
            }
        }

        static void ReportSafeMode(Exception e)
        {
            switch (DOTween.safeModeLogBehaviour)
            {
                case SafeModeLogBehaviour.Normal: Debug.Log("DOTween safe mode: " + e.Message); break;
                case SafeModeLogBehaviour.Warning: Debug.LogWarning("DOTween safe mode: " + e.Message); break;
                case SafeModeLogBehaviour.Error: Debug.LogError("DOTween safe mode: " + e.Message); break;
            }
        }
    }
}
