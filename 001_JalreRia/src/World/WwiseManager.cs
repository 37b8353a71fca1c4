using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// The Wwise events: sounds by event name or id, the background music, the scenario music and the
    /// voices of the plot dialogs, and the voice language. Nothing is heard; a started event gets a
    /// playing id, and an event with a callback ends at the next Update, which reports its end.
    /// </summary>
    public partial class WwiseManager
    {
        private static WwiseManager ms_instance;

        public static WwiseManager Instance
        {
            get
            {
                if (ms_instance == null)
                    ms_instance = new WwiseManager();
                return ms_instance;
            }
        }

        private class PendingEnd
        {
            public uint playingId;
            public AkCallbackManager.EventCallback callback;
        }

        private uint m_nextPlayingId = 1;
        private string m_language = "Chinese";
        private readonly List<PendingEnd> m_pendingEnds = new List<PendingEnd>();

        /// <summary>the music state now set, and the scenario music over it (null when none)</summary>
        public string m_curBgm;
        public string m_curScenarioBgm;

        /// <summary>the events started since the last StopAudio, by playing id</summary>
        public Dictionary<uint, string> m_playing = new Dictionary<uint, string>();

        public uint PlayAudio(string eventName)
        {
            if (string.IsNullOrEmpty(eventName))
                return 0;
            uint id = m_nextPlayingId++;
            m_playing[id] = eventName;
            return id;
        }

        public uint PlayAudio(uint eventId)
        {
            return PlayAudio(eventId.ToString());
        }

        public void PlayBgmAudio(string stateName)
        {
            m_curBgm = stateName;
        }

        public void PlayScenarioBgm(string eventName)
        {
            m_curScenarioBgm = eventName;
        }

        public void StopScenarioBgm()
        {
            m_curScenarioBgm = null;
        }

        /// <summary>a voice; the callback hears its end. 0 when there is no voice to play.</summary>
        public uint PlayVoice(string eventName, AkCallbackManager.EventCallback callback)
        {
            uint id = PlayAudio(eventName);
            if (id != 0 && callback != null)
                m_pendingEnds.Add(new PendingEnd { playingId = id, callback = callback });
            return id;
        }

        /// <summary>stops every event (the music states stay)</summary>
        public void StopAudio()
        {
            m_playing.Clear();
            m_pendingEnds.Clear();
        }

        public void SetLanguageSetting(string language)
        {
            m_language = language;
        }

        public string GetLanguageSetting()
        {
            return m_language;
        }

        /// <summary>a frame has passed: the started events are over, and their callbacks hear it</summary>
        public void Update()
        {
            if (m_pendingEnds.Count == 0)
            {
                m_playing.Clear();
                return;
            }
            var ends = new List<PendingEnd>(m_pendingEnds);
            m_pendingEnds.Clear();
            m_playing.Clear();
            foreach (var end in ends)
                end.callback(null, AkCallbackType.AK_EndOfEvent, new AkEventCallbackInfo { playingID = end.playingId });
        }
    }
}
