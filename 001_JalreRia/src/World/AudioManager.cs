using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// The sound effects by id (RAB_/RACS_/RAN_ ...). Nothing is heard here; the manager keeps what
    /// is playing: a one-shot lasts until the next frame, a looping sound until it is stopped, and a
    /// scenario sound until the scenario sounds are stopped. Muted sounds are not started.
    /// </summary>
    public partial class AudioManager : LSSingleton<AudioManager>
    {
        public class PlayingSound
        {
            public string strID;
            public bool bLoop;
            public float fVolume;
            public bool bScenario;
        }

        public bool bMute = false;

        /// <summary>the sounds playing now</summary>
        public List<PlayingSound> m_playing = new List<PlayingSound>();

        /// <summary>every id started so far, oldest first</summary>
        public List<string> m_history = new List<string>();

        public void PlayAudioByID(string strID, bool bLoop, float fVolume = 1f)
        {
            Play(strID, bLoop, fVolume, false);
        }

        public void PlayScenarioAudioByID(string strID, bool bLoop, float fVolume = 1f)
        {
            Play(strID, bLoop, fVolume, true);
        }

        private void Play(string strID, bool bLoop, float fVolume, bool bScenario)
        {
            if (bMute || string.IsNullOrEmpty(strID))
                return;
            m_history.Add(strID);
            m_playing.Add(new PlayingSound { strID = strID, bLoop = bLoop, fVolume = fVolume, bScenario = bScenario });
        }

        public bool IsPlaying(string strID)
        {
            return m_playing.Exists(s => s.strID == strID);
        }

        public void StopAudioByID(string strID)
        {
            m_playing.RemoveAll(s => s.strID == strID);
        }

        public void StopScenarioAudio()
        {
            m_playing.RemoveAll(s => s.bScenario);
        }

        /// <summary>a frame has passed: the one-shots are over</summary>
        public void Update()
        {
            m_playing.RemoveAll(s => !s.bLoop);
        }
    }
}
