// Stand-in for UnityEngine audio: AudioSource plays a clip for the clip's length of frame time; nothing is heard.
using System;

namespace UnityEngine
{
    public enum AudioClipLoadType { DecompressOnLoad = 0, CompressedInMemory = 1, Streaming = 2 }
    public enum FFTWindow { Rectangular = 0, Triangle = 1, Hamming = 2, Hanning = 3, Blackman = 4, BlackmanHarris = 5 }

    public sealed class AudioClip : Object
    {
        float m_Length = 1f;
        int m_Frequency = 44100;
        int m_Channels = 2;

        internal AudioClip() { }

        public float length { get { return m_Length; } }
        public int samples { get { return (int)(m_Length * m_Frequency); } }
        public int channels { get { return m_Channels; } }
        public int frequency { get { return m_Frequency; } }
        public AudioClipLoadType loadType { get { return AudioClipLoadType.DecompressOnLoad; } }
        public bool GetData(float[] data, int offsetSamples) { return true; }
        public bool SetData(float[] data, int offsetSamples) { return true; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            AudioClip c = new AudioClip { name = name };
            c.m_Channels = channels;
            c.m_Frequency = frequency;
            c.m_Length = frequency > 0 ? lengthSamples / (float)(frequency) : 0f;
            return c;
        }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, Action<float[]> pcmreadercallback) { return Create(name, lengthSamples, channels, frequency, stream); }
    }

    public class AudioBehaviour : Behaviour { }

    public sealed class AudioSource : AudioBehaviour
    {
        float m_StartTime = -1f;
        bool m_Paused;
        float m_PausedAt;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int priority { get; set; } = 128;

        // playing until the clip's length has passed (always while looping)
        public bool isPlaying
        {
            get
            {
                if (m_StartTime < 0f || m_Paused || clip == null) return false;
                return loop || Time.time - m_StartTime < clip.length / Mathf.Max(0.01f, Mathf.Abs(pitch));
            }
        }
        public float time
        {
            get
            {
                if (m_StartTime < 0f || clip == null) return 0f;
                float t = (m_Paused ? m_PausedAt : Time.time) - m_StartTime;
                return loop && clip.length > 0f ? t % clip.length : Mathf.Min(t, clip.length);
            }
            set { m_StartTime = Time.time - value; }
        }

        public void Play() { m_StartTime = Time.time; m_Paused = false; }
        public void Play(ulong delay) { Play(); }
        public void Stop() { m_StartTime = -1f; m_Paused = false; }
        public void Pause() { if (m_StartTime >= 0f && !m_Paused) { m_Paused = true; m_PausedAt = Time.time; } }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
        public void GetSpectrumData(float[] samples, int channel, FFTWindow window) { Array.Clear(samples, 0, samples.Length); }
    }

    public sealed class AudioListener : AudioBehaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
        public static void GetSpectrumData(float[] samples, int channel, FFTWindow window) { Array.Clear(samples, 0, samples.Length); }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly System.Collections.Generic.Dictionary<string, float> m_Params = new System.Collections.Generic.Dictionary<string, float>();
        internal AudioMixer() { }
        public bool SetFloat(string name, float value) { m_Params[name] = value; return true; }
        public bool GetFloat(string name, out float value) { return m_Params.TryGetValue(name, out value); }
    }
    public class AudioMixerGroup : Object { internal AudioMixerGroup() { } public AudioMixer audioMixer { get; internal set; } }
    public class AudioMixerSnapshot : Object { internal AudioMixerSnapshot() { } public void TransitionTo(float timeToReach) { } }
}
