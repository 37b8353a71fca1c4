// Stand-in for UnityEngine.ParticleSystem: play state and duration over frame time, module settings kept; no particles are drawn.
using System;

namespace UnityEngine
{
    public enum ParticleSystemStopBehavior { StopEmittingAndClear = 0, StopEmitting = 1 }
    public enum ParticleSystemScalingMode { Hierarchy = 0, Local = 1, Shape = 2 }
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }
    public enum ParticleSystemCurveMode { Constant = 0, Curve = 1, TwoCurves = 2, TwoConstants = 3 }
    public enum ParticleSystemStopAction { None = 0, Disable = 1, Destroy = 2, Callback = 3 }
    public enum ParticleSystemRenderMode { Billboard = 0, Stretch = 1, HorizontalBillboard = 2, VerticalBillboard = 3, Mesh = 4, None = 5 }

    [Serializable]
    public struct MinMaxCurve
    {
        public MinMaxCurve(float constant) { mode = ParticleSystemCurveMode.Constant; constantMin = constantMax = constant; curveMultiplier = 1f; curve = curveMin = curveMax = null; }
        public MinMaxCurve(float min, float max) { mode = ParticleSystemCurveMode.TwoConstants; constantMin = min; constantMax = max; curveMultiplier = 1f; curve = curveMin = curveMax = null; }
        public MinMaxCurve(float multiplier, AnimationCurve curve) { mode = ParticleSystemCurveMode.Curve; constantMin = constantMax = 0f; curveMultiplier = multiplier; this.curve = curve; curveMin = curveMax = null; }
        public ParticleSystemCurveMode mode { get; set; }
        public float constant { get { return constantMax; } set { constantMax = value; } }
        public float constantMin { get; set; }
        public float constantMax { get; set; }
        public float curveMultiplier { get; set; }
        public AnimationCurve curve { get; set; }
        public AnimationCurve curveMin { get; set; }
        public AnimationCurve curveMax { get; set; }
        /// <summary>
        /// TwoCurves mode gives constantMax here and never reads curveMin or curveMax, unlike
        /// Unity, which evaluates between the two curves.
        /// </summary>
        public float Evaluate(float time) { return mode == ParticleSystemCurveMode.Curve && curve != null ? curve.Evaluate(time) * curveMultiplier : constantMax; }
        public float Evaluate(float time, float lerpFactor) { return mode == ParticleSystemCurveMode.TwoConstants ? Mathf.Lerp(constantMin, constantMax, lerpFactor) : Evaluate(time); }
        public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
    }

    [Serializable]
    public struct MinMaxGradient
    {
        public MinMaxGradient(Color color) { colorMin = colorMax = color; gradient = null; }
        public MinMaxGradient(Color min, Color max) { colorMin = min; colorMax = max; gradient = null; }
        public MinMaxGradient(Gradient gradient) { colorMin = colorMax = Color.white; this.gradient = gradient; }
        public Color color { get { return colorMax; } set { colorMax = value; } }
        public Color colorMin { get; set; }
        public Color colorMax { get; set; }
        public Gradient gradient { get; set; }
        public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
        public static implicit operator MinMaxGradient(Gradient gradient) { return new MinMaxGradient(gradient); }
    }

    public sealed class ParticleSystem : Component
    {
        // module settings shared by the module structs (copied by Instantiate)
        [Serializable]
        internal sealed class Settings
        {
            public float duration = 5f;
            public bool loop = true;
            public bool playOnAwake = true;
            public MinMaxCurve startLifetime = 5f, startSpeed = 5f, startSize = 1f, startRotation = 0f, startDelay = 0f, gravityModifier = 0f;
            public MinMaxGradient startColor = Color.white;
            public float simulationSpeed = 1f;
            public int maxParticles = 1000;
            public bool useUnscaledTime;
            public ParticleSystemScalingMode scalingMode = ParticleSystemScalingMode.Local;
            public ParticleSystemSimulationSpace simulationSpace;
            public ParticleSystemStopAction stopAction;
            public bool shapeEnabled = true;
            public float shapeRadius = 1f;
            public float shapeAngle = 25f;
            public Vector3 shapeScale = Vector3.one;
        }

        internal Settings m_Settings = new Settings();
        float m_StartTime = -1f;
        bool m_Paused;
        bool m_Emitting;

        public struct MainModule
        {
            internal Settings s;
            public float duration { get { return s.duration; } set { s.duration = value; } }
            public bool loop { get { return s.loop; } set { s.loop = value; } }
            public bool playOnAwake { get { return s.playOnAwake; } set { s.playOnAwake = value; } }
            public MinMaxCurve startLifetime { get { return s.startLifetime; } set { s.startLifetime = value; } }
            public MinMaxCurve startSpeed { get { return s.startSpeed; } set { s.startSpeed = value; } }
            public MinMaxCurve startSize { get { return s.startSize; } set { s.startSize = value; } }
            public MinMaxCurve startRotation { get { return s.startRotation; } set { s.startRotation = value; } }
            public MinMaxCurve startDelay { get { return s.startDelay; } set { s.startDelay = value; } }
            public float startDelayMultiplier { get { return s.startDelay.constant; } set { MinMaxCurve c = s.startDelay; c.constant = value; s.startDelay = c; } }
            public MinMaxGradient startColor { get { return s.startColor; } set { s.startColor = value; } }
            public MinMaxCurve gravityModifier { get { return s.gravityModifier; } set { s.gravityModifier = value; } }
            public float simulationSpeed { get { return s.simulationSpeed; } set { s.simulationSpeed = value; } }
            public int maxParticles { get { return s.maxParticles; } set { s.maxParticles = value; } }
            public bool useUnscaledTime { get { return s.useUnscaledTime; } set { s.useUnscaledTime = value; } }
            public ParticleSystemScalingMode scalingMode { get { return s.scalingMode; } set { s.scalingMode = value; } }
            public ParticleSystemSimulationSpace simulationSpace { get { return s.simulationSpace; } set { s.simulationSpace = value; } }
            public ParticleSystemStopAction stopAction { get { return s.stopAction; } set { s.stopAction = value; } }
        }

        public struct ShapeModule
        {
            internal Settings s;
            public bool enabled { get { return s.shapeEnabled; } set { s.shapeEnabled = value; } }
            public float radius { get { return s.shapeRadius; } set { s.shapeRadius = value; } }
            public float angle { get { return s.shapeAngle; } set { s.shapeAngle = value; } }
            public Vector3 scale { get { return s.shapeScale; } set { s.shapeScale = value; } }
        }

        public MainModule main { get { return new MainModule { s = m_Settings }; } }
        public ShapeModule shape { get { return new ShapeModule { s = m_Settings }; } }

        /// <summary>
        /// Elapsed is frame time since the start, times simulationSpeed. useUnscaledTime is
        /// ignored, and the count goes on while paused, so a resumed system jumps ahead; in Unity a
        /// paused system's time holds.
        /// </summary>
        float Elapsed { get { return m_StartTime < 0f ? 0f : (Time.time - m_StartTime) * m_Settings.simulationSpeed; } }

        /// <summary>
        /// With no particles, a non-looping system counts as playing for its duration plus the
        /// constant maximum start lifetime. Duration 5 and lifetime 5 give 10 seconds of Elapsed;
        /// Unity instead waits for its last particle to die.
        /// </summary>
        public bool isPlaying { get { return m_StartTime >= 0f && !m_Paused && (m_Settings.loop || Elapsed < m_Settings.duration + m_Settings.startLifetime.constantMax); } }
        public float time { get { return m_Settings.loop && m_Settings.duration > 0f ? Elapsed % m_Settings.duration : Mathf.Min(Elapsed, m_Settings.duration); } set { m_StartTime = Time.time - value; } }
        public float duration { get { return m_Settings.duration; } }
        public bool loop { get { return m_Settings.loop; } set { m_Settings.loop = value; } }
        [Obsolete] public Color startColor { get { return m_Settings.startColor.color; } set { MinMaxGradient g = m_Settings.startColor; g.color = value; m_Settings.startColor = g; } }
        public bool playOnAwake { get { return m_Settings.playOnAwake; } set { m_Settings.playOnAwake = value; } }

        ParticleSystem[] Self(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>() : new[] { this }; }

        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (ParticleSystem p in Self(withChildren)) { if (!p.m_Paused || p.m_StartTime < 0f) p.m_StartTime = Time.time; p.m_Paused = false; p.m_Emitting = true; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { Stop(withChildren, ParticleSystemStopBehavior.StopEmitting); }
        /// <summary>
        /// stopBehavior is ignored, so StopEmittingAndClear acts like StopEmitting and both end
        /// play at once.
        /// </summary>
        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior) { foreach (ParticleSystem p in Self(withChildren)) { p.m_StartTime = -1f; p.m_Paused = false; p.m_Emitting = false; } }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { foreach (ParticleSystem p in Self(withChildren)) p.m_Paused = true; }
        /// <summary>
        /// This does nothing here, unlike Unity, which removes every live particle.
        /// </summary>
        public void Clear() { }
        public void Clear(bool withChildren) { }
        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
        public void Simulate(float t, bool withChildren, bool restart) { Simulate(t, withChildren, restart, true); }
        /// <summary>
        /// restart and fixedTimeStep are ignored. Each call sets the time to t and pauses, as if
        /// restarted; in Unity, restart false advances from the current time.
        /// </summary>
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep) { foreach (ParticleSystem p in Self(withChildren)) { p.m_StartTime = Time.time - t; p.m_Paused = true; } }
        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren) { foreach (ParticleSystem p in Self(withChildren)) if (p.isPlaying) return true; return false; }
    }

    public sealed class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode { get; set; }
        public Mesh mesh { get; set; }
    }
}
