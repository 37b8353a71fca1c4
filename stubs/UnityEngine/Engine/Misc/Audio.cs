// Stand-in for UnityEngine audio: AudioSource plays a clip for the clip's length of frame time; nothing is heard.
using System;

namespace UnityEngine
{
    public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }
    public enum AudioDataLoadState { Unloaded = 0, Loading = 1, Loaded = 2, Failed = 3 }
    public enum AudioClipLoadType { DecompressOnLoad = 0, CompressedInMemory = 1, Streaming = 2 }
    public enum AudioType { UNKNOWN = 0, ACC = 1, AIFF = 2, IT = 10, MOD = 12, MPEG = 13, OGGVORBIS = 14, S3M = 17, WAV = 20, XM = 21, XMA = 22, VAG = 23, AUDIOQUEUE = 24 }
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
        public bool preloadAudioData { get { return true; } }
        public bool loadInBackground { get { return false; } }
        public AudioClipLoadType loadType { get { return AudioClipLoadType.DecompressOnLoad; } }
        public AudioDataLoadState loadState { get { return AudioDataLoadState.Loaded; } }
        public bool LoadAudioData() { return true; }
        public bool UnloadAudioData() { return true; }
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
        public float spatialBlend { get; set; }
        public int priority { get; set; } = 128;
        public float panStereo { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public float dopplerLevel { get; set; } = 1f;
        public float spread { get; set; }
        public float reverbZoneMix { get; set; } = 1f;
        public bool bypassEffects { get; set; }
        public bool bypassListenerEffects { get; set; }
        public bool bypassReverbZones { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public bool ignoreListenerPause { get; set; }
        public AudioRolloffMode rolloffMode { get; set; }
        public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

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
        public int timeSamples { get { return clip != null ? (int)(time * clip.frequency) : 0; } set { if (clip != null) time = value / (float)clip.frequency; } }

        public void Play() { m_StartTime = Time.time; m_Paused = false; }
        public void Play(ulong delay) { Play(); }
        public void PlayDelayed(float delay) { m_StartTime = Time.time + delay; m_Paused = false; }
        public void PlayScheduled(double time) { Play(); }
        public void Stop() { m_StartTime = -1f; m_Paused = false; }
        public void Pause() { if (m_StartTime >= 0f && !m_Paused) { m_Paused = true; m_PausedAt = Time.time; } }
        public void UnPause() { if (m_Paused) { m_StartTime += Time.time - m_PausedAt; m_Paused = false; } }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
        public void GetSpectrumData(float[] samples, int channel, FFTWindow window) { Array.Clear(samples, 0, samples.Length); }
        public void GetOutputData(float[] samples, int channel) { Array.Clear(samples, 0, samples.Length); }
    }

    public sealed class AudioListener : AudioBehaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
        public static void GetSpectrumData(float[] samples, int channel, FFTWindow window) { Array.Clear(samples, 0, samples.Length); }
    }

    public enum AudioSpeakerMode { Mono = 1, Stereo = 2, Quad = 3, Surround = 4, Mode5point1 = 5, Mode7point1 = 6, Prologic = 7 }

    public struct AudioConfiguration
    {
        public AudioSpeakerMode speakerMode;
        public int dspBufferSize;
        public int sampleRate;
        public int numRealVoices;
        public int numVirtualVoices;
    }

    public sealed class AudioSettings
    {
        public delegate void AudioConfigurationChangeHandler(bool deviceWasChanged);
        public static event AudioConfigurationChangeHandler OnAudioConfigurationChanged;
        static AudioConfiguration s_Config = new AudioConfiguration { speakerMode = AudioSpeakerMode.Stereo, dspBufferSize = 1024, sampleRate = 44100, numRealVoices = 32, numVirtualVoices = 512 };
        public static double dspTime { get { return Time.unscaledTime; } }
        public static int outputSampleRate { get { return s_Config.sampleRate; } set { s_Config.sampleRate = value; } }
        public static AudioSpeakerMode speakerMode { get { return s_Config.speakerMode; } set { s_Config.speakerMode = value; } }
        public static AudioConfiguration GetConfiguration() { return s_Config; }
        public static bool Reset(AudioConfiguration config) { s_Config = config; OnAudioConfigurationChanged?.Invoke(false); return true; }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly System.Collections.Generic.Dictionary<string, float> m_Params = new System.Collections.Generic.Dictionary<string, float>();
        internal AudioMixer() { }
        public AudioMixerGroup[] FindMatchingGroups(string subPath) { return new[] { new AudioMixerGroup { name = subPath, audioMixer = this } }; }
        public AudioMixerSnapshot FindSnapshot(string name) { return new AudioMixerSnapshot { name = name }; }
        public bool SetFloat(string name, float value) { m_Params[name] = value; return true; }
        public bool GetFloat(string name, out float value) { return m_Params.TryGetValue(name, out value); }
        public bool ClearFloat(string name) { return m_Params.Remove(name); }
        public void TransitionToSnapshots(AudioMixerSnapshot[] snapshots, float[] weights, float timeToReach) { }
    }
    public class AudioMixerGroup : Object { internal AudioMixerGroup() { } public AudioMixer audioMixer { get; internal set; } }
    public class AudioMixerSnapshot : Object { internal AudioMixerSnapshot() { } public void TransitionTo(float timeToReach) { } }
}
