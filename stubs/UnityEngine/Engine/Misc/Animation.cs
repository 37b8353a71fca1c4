// Stand-in for UnityEngine animation: AnimationCurve (evaluated), Animator (parameters and states), Animation and clips.
// Clips hold no keys here; states play for the clip's length of frame time.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    [Serializable]
    public struct Keyframe
    {
        public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; weightedMode = 0; inWeight = 0f; outWeight = 0f; }
        public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; weightedMode = 0; inWeight = 0f; outWeight = 0f; }
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
        public float inWeight { get; set; }
        public float outWeight { get; set; }
        public int weightedMode { get; set; }
    }

    [Serializable]
    public class AnimationCurve
    {
        List<Keyframe> m_Keys = new List<Keyframe>();

        public AnimationCurve() { }
        public AnimationCurve(params Keyframe[] keys) { if (keys != null) { m_Keys.AddRange(keys); Sort(); } }

        public Keyframe[] keys { get { return m_Keys.ToArray(); } set { m_Keys = new List<Keyframe>(value ?? new Keyframe[0]); Sort(); } }
        public int length { get { return m_Keys.Count; } }
        public Keyframe this[int index] { get { return m_Keys[index]; } }
        public WrapMode preWrapMode { get; set; } = WrapMode.ClampForever;
        public WrapMode postWrapMode { get; set; } = WrapMode.ClampForever;

        void Sort() { m_Keys.Sort((a, b) => a.time.CompareTo(b.time)); }

        public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }
        public int AddKey(Keyframe key)
        {
            if (m_Keys.Exists(k => k.time == key.time)) return -1;
            m_Keys.Add(key); Sort();
            return m_Keys.IndexOf(key);
        }

        // Hermite interpolation between keys, as the engine does
        public float Evaluate(float time)
        {
            // The inWeight, outWeight and weightedMode of a key are never read here. Every segment
            // is a plain cubic Hermite, whereas Unity bends weighted tangents differently.
            int n = m_Keys.Count;
            if (n == 0) return 0f;
            if (n == 1) return m_Keys[0].value;
            float start = m_Keys[0].time, end = m_Keys[n - 1].time;
            if (time < start || time > end)
            {
                WrapMode mode = time < start ? preWrapMode : postWrapMode;
                float len = end - start;
                if (len > 0f && mode == WrapMode.Loop) time = start + Mathf.Repeat(time - start, len);
                else if (len > 0f && mode == WrapMode.PingPong) time = start + Mathf.PingPong(time - start, len);
                else return time < start ? m_Keys[0].value : m_Keys[n - 1].value;
            }
            for (int i = 0; i < n - 1; i++)
            {
                Keyframe a = m_Keys[i], b = m_Keys[i + 1];
                if (time > b.time) continue;
                float dt = b.time - a.time;
                if (dt <= 0f) return b.value;
                float t = (time - a.time) / dt;
                if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent)) return a.value;
                float t2 = t * t, t3 = t2 * t;
                float h00 = 2f * t3 - 3f * t2 + 1f, h10 = t3 - 2f * t2 + t, h01 = -2f * t3 + 3f * t2, h11 = t3 - t2;
                return h00 * a.value + h10 * dt * a.outTangent + h01 * b.value + h11 * dt * b.inTangent;
            }
            return m_Keys[n - 1].value;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            if (timeStart == timeEnd) return new AnimationCurve(new Keyframe(timeStart, valueStart));
            float tangent = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }
        public static AnimationCurve Constant(float timeStart, float timeEnd, float value) { return Linear(timeStart, value, timeEnd, value); }
    }

    [Serializable]
    public sealed class AnimationEvent
    {
        public float time { get; set; }
    }

    public class Motion : Object { public float averageDuration { get { return 0f; } } public bool isLooping { get { return false; } } }

    public sealed class AnimationClip : Motion
    {
        readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();
        public AnimationClip() { }
        public float length { get; set; } = 1f;
        public bool legacy { get; set; }
        public WrapMode wrapMode { get; set; }
        /// <summary>
        /// This is always true in this stub, even after AddEvent. Unity reports false once the clip
        /// has curves or events.
        /// </summary>
        public bool empty { get { return true; } }
        public Bounds localBounds { get; set; }
        public new bool isLooping { get { return wrapMode == WrapMode.Loop; } }
        public AnimationEvent[] events { get { return m_Events.ToArray(); } set { m_Events.Clear(); if (value != null) m_Events.AddRange(value); } }
        public void AddEvent(AnimationEvent evt) { m_Events.Add(evt); }
    }

    public class RuntimeAnimatorController : Object
    {
        protected RuntimeAnimatorController() { }
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public class AnimatorOverrideController : RuntimeAnimatorController
    {
        readonly Dictionary<string, AnimationClip> m_Overrides = new Dictionary<string, AnimationClip>();
        public AnimatorOverrideController() { }
        public AnimatorOverrideController(RuntimeAnimatorController controller) { runtimeAnimatorController = controller; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public int overridesCount { get { return m_Overrides.Count; } }
        public AnimationClip this[string name] { get { m_Overrides.TryGetValue(name, out AnimationClip c); return c; } set { m_Overrides[name] = value; } }
        public AnimationClip this[AnimationClip clip] { get { return clip != null ? this[clip.name] : null; } set { if (clip != null) this[clip.name] = value; } }
    }

    public struct AnimatorClipInfo
    {
        public AnimationClip clip { get; internal set; }
        public float weight { get; internal set; }
    }

    public class AnimatorControllerParameter
    {
        public string name { get; set; }
        public AnimatorControllerParameterType type { get; set; }
    }

    // Keeps parameters and the current state per layer; a state runs for one second of frame time unless its clip says otherwise.
    public class Animator : Behaviour
    {
        readonly Dictionary<int, float> m_Floats = new Dictionary<int, float>();
        readonly Dictionary<int, int> m_Ints = new Dictionary<int, int>();
        readonly Dictionary<int, bool> m_Bools = new Dictionary<int, bool>();
        readonly HashSet<int> m_Triggers = new HashSet<int>();
        readonly Dictionary<int, int> m_LayerState = new Dictionary<int, int>();
        readonly Dictionary<int, float> m_LayerStart = new Dictionary<int, float>();
        readonly Dictionary<int, float> m_LayerWeights = new Dictionary<int, float>();

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public Avatar avatar { get; set; }
        public bool isHuman { get { return false; } }
        /// <summary>
        /// This is always an empty array in this stub, even after SetFloat or SetBool. Unity lists
        /// the controller's declared parameters.
        /// </summary>
        public AnimatorControllerParameter[] parameters { get { return new AnimatorControllerParameter[0]; } }
        public Vector3 deltaPosition { get { return Vector3.zero; } }

        public static int StringToHash(string name) { return name == null ? 0 : StableHash(name); }
        /// <summary>
        /// The values from this hash agree only with ids made by this same method. A hash number
        /// copied in as a literal from the engine should not be expected to name the same parameter
        /// or state here.
        /// </summary>
        static int StableHash(string s) { unchecked { int h = (int)2166136261; foreach (char c in s) h = (h ^ c) * 16777619; return h; } }

        public void SetFloat(string name, float value) { m_Floats[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_Floats[id] = value; }
        /// <summary>
        /// The damping arguments are ignored and the value is set at once. Unity moves the
        /// parameter toward the value over dampTime.
        /// </summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }
        public float GetFloat(string name) { return GetFloat(StringToHash(name)); }
        public float GetFloat(int id) { return m_Floats.TryGetValue(id, out float v) ? v : 0f; }
        public void SetInteger(string name, int value) { m_Ints[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { m_Ints[id] = value; }
        public int GetInteger(string name) { return GetInteger(StringToHash(name)); }
        public int GetInteger(int id) { return m_Ints.TryGetValue(id, out int v) ? v : 0; }
        public void SetBool(string name, bool value) { m_Bools[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { m_Bools[id] = value; }
        public bool GetBool(string name) { return GetBool(StringToHash(name)); }
        public bool GetBool(int id) { return m_Bools.TryGetValue(id, out bool v) && v; }
        /// <summary>
        /// Triggers are only collected. Nothing here consumes them, so one stays set until
        /// ResetTrigger is called, whereas Unity clears a trigger when a transition uses it.
        /// </summary>
        public void SetTrigger(string name) { m_Triggers.Add(StringToHash(name)); }
        public void SetTrigger(int id) { m_Triggers.Add(id); }
        public void ResetTrigger(string name) { m_Triggers.Remove(StringToHash(name)); }
        public void ResetTrigger(int id) { m_Triggers.Remove(id); }

        public void Play(string stateName) { Play(StringToHash(stateName), -1, 0f); }
        public void Play(string stateName, int layer) { Play(StringToHash(stateName), layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            // A layer of -1 falls back to layer 0. The start time is stored so that, for example,
            // a normalizedTime of 0.5 with a 2-second first clip starts the state 1 second in the
            // past. Every state uses that same first clip's length.
            int l = layer < 0 ? 0 : layer;
            m_LayerState[l] = stateNameHash;
            m_LayerStart[l] = Time.time - (float.IsInfinity(normalizedTime) ? 0f : normalizedTime) * StateLength();
        }
        /// <summary>
        /// Every CrossFade overload jumps straight to the state, and the transition duration is
        /// dropped. Unity blends over that duration.
        /// </summary>
        public void CrossFade(string stateName, float normalizedTransitionDuration) { Play(stateName); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer) { Play(stateName, layer); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Play(stateName, layer, normalizedTimeOffset); }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = 0f) { Play(stateHashName, layer, normalizedTimeOffset); }

        float StateLength()
        {
            if (runtimeAnimatorController != null && runtimeAnimatorController.animationClips.Length > 0) return Mathf.Max(0.01f, runtimeAnimatorController.animationClips[0].length);
            return 1f;
        }

        /// <summary>
        /// This always reports the controller's first clip at weight 1, whatever state was played.
        /// Unity reports the clips of the state now running on that layer.
        /// </summary>
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex)
        {
            if (runtimeAnimatorController == null || runtimeAnimatorController.animationClips.Length == 0) return new AnimatorClipInfo[0];
            return new[] { new AnimatorClipInfo { clip = runtimeAnimatorController.animationClips[0], weight = 1f } };
        }
        public void GetCurrentAnimatorClipInfo(int layerIndex, List<AnimatorClipInfo> clips) { clips.Clear(); clips.AddRange(GetCurrentAnimatorClipInfo(layerIndex)); }
        /// <summary>
        /// This does nothing in this stub. Unity's Animator.Update advances the animator by
        /// deltaTime.
        /// </summary>
        public void Update(float deltaTime) { }
    }

    public class Avatar : Object { public bool isValid { get { return true; } } public bool isHuman { get { return false; } } }

    public sealed class AnimationState : TrackedReference
    {
        internal Animation m_Owner;
        internal float m_Start;
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float weight { get; set; } = 1f;
        public WrapMode wrapMode { get; set; }
        public float speed { get; set; } = 1f;
        public float length { get { return clip != null ? clip.length : 0f; } }
        public int layer { get; set; }
        public float time
        {
            get { return enabled ? (Time.time - m_Start) * speed : 0f; }
            set { m_Start = Time.time - (speed != 0f ? value / speed : 0f); }
        }
        public float normalizedTime { get { return length > 0f ? time / length : 1f; } set { time = value * length; } }
        /// <summary>
        /// These calls are no-ops in this stub. Unity limits the state's animation to the given
        /// transform (and its children when recursive is true).
        /// </summary>
        public void AddMixingTransform(Transform mix) { }
        public void AddMixingTransform(Transform mix, bool recursive) { }
    }

    public class TrackedReference
    {
        protected TrackedReference() { }
        public static implicit operator bool(TrackedReference exists) { return exists != null; }
    }

    // Legacy animation: clips by name, playing for their length of frame time.
    public sealed class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        AnimationClip m_Clip;

        public AnimationClip clip { get { return m_Clip; } set { m_Clip = value; if (value != null && GetState(value.name) == null) AddClip(value, value.name); } }
        public WrapMode wrapMode { get; set; }
        public Bounds localBounds { get; set; }

        public AnimationState this[string name] { get { return GetState(name); } }

        AnimationState GetState(string name) { return m_States.Find(s => s.name == name); }

        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) return;
            AnimationState s = GetState(newName);
            if (s == null) { s = new AnimationState { name = newName, m_Owner = this }; m_States.Add(s); }
            s.clip = clip;
            s.wrapMode = clip.wrapMode;
        }
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName); }
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame) { AddClip(clip, newName); }
        public void RemoveClip(AnimationClip clip) { m_States.RemoveAll(s => s.clip == clip); }
        public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }

        public bool Play() { return m_Clip != null && Play(m_Clip.name); }
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = GetState(animation);
            if (s == null) return false;
            // Every state is disabled, whatever the PlayMode and layer. Unity's StopSameLayer
            // stops only the states on the played state's layer.
            foreach (AnimationState o in m_States) o.enabled = false;
            s.enabled = true;
            s.m_Start = Time.time;
            return true;
        }
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }
        public void Blend(string animation) { Play(animation); }
        /// <summary>
        /// Blend plays the state alone at full weight. Unity fades the weight toward targetWeight
        /// and leaves the other states running.
        /// </summary>
        public void Blend(string animation, float targetWeight, float fadeLength) { Play(animation); }
        /// <summary>
        /// PlayQueued starts the animation at once and returns the existing state. Unity waits for
        /// the current animations to finish and returns a new queued copy of the state.
        /// </summary>
        public AnimationState PlayQueued(string animation) { Play(animation); return GetState(animation); }
        public AnimationState PlayQueued(string animation, QueueMode queue) { Play(animation); return GetState(animation); }
        public void Stop() { foreach (AnimationState s in m_States) s.enabled = false; }
        public void Stop(string name) { AnimationState s = GetState(name); if (s != null) s.enabled = false; }
        public void Rewind() { foreach (AnimationState s in m_States) s.m_Start = Time.time; }
        public void Rewind(string name) { AnimationState s = GetState(name); if (s != null) s.m_Start = Time.time; }
        /// <summary>
        /// Sample does nothing here. Unity applies the current animation state to the object.
        /// </summary>
        public void Sample() { }

        bool Running(AnimationState s)
        {
            if (!s.enabled) return false;
            WrapMode w = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode;
            return w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever || s.time < s.length;
        }
        public bool isPlaying { get { return m_States.Exists(Running); } }
        public bool IsPlaying(string name) { AnimationState s = GetState(name); return s != null && Running(s); }
        public IEnumerator GetEnumerator() { return new List<AnimationState>(m_States).GetEnumerator(); }
    }
}
