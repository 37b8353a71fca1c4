/*
 * Loads the eight sound settings from PlayerPrefs when constructed, each under "SoundSetting_"
 * plus the field's name, and SaveSettingData writes all eight back and flushes them, so edits to
 * the public fields persist only once it is called.
 */
using UnityEngine;

namespace GameModel
{
    /// <summary>
    /// The sound settings (all, music, effects, voice: mute switches and volumes 0..1), kept in
    /// PlayerPrefs: read when the model is made, written by SaveSettingData.
    /// </summary>
    public partial class SoundSettingModel
    {
        /// <summary>
        /// Both the constructor and SaveSettingData build every key from this prefix; changing it
        /// leaves the old stored values unread and the defaults in use.
        /// </summary>
        private const string KeyPrefix = "SoundSetting_";

        public bool AllMute;
        public bool BgmMute;
        public bool SfxMute;
        public bool VoiceMute;
        /// <summary>
        /// These 1f initializers are always replaced by the constructor, which applies the same 1f
        /// default when a key is missing.
        /// </summary>
        public float AllVolume = 1f;
        public float BgmVolume = 1f;
        public float SfxVolume = 1f;
        public float VoiceVolume = 1f;

        public SoundSettingModel()
        {
            // Mute flags are stored as ints, and any non-zero stored value reads back as true.
            AllMute = PlayerPrefs.GetInt(KeyPrefix + "AllMute", 0) != 0;
            BgmMute = PlayerPrefs.GetInt(KeyPrefix + "BgmMute", 0) != 0;
            SfxMute = PlayerPrefs.GetInt(KeyPrefix + "SfxMute", 0) != 0;
            VoiceMute = PlayerPrefs.GetInt(KeyPrefix + "VoiceMute", 0) != 0;
            AllVolume = PlayerPrefs.GetFloat(KeyPrefix + "AllVolume", 1f);
            BgmVolume = PlayerPrefs.GetFloat(KeyPrefix + "BgmVolume", 1f);
            SfxVolume = PlayerPrefs.GetFloat(KeyPrefix + "SfxVolume", 1f);
            VoiceVolume = PlayerPrefs.GetFloat(KeyPrefix + "VoiceVolume", 1f);
        }

        public void SaveSettingData()
        {
            PlayerPrefs.SetInt(KeyPrefix + "AllMute", AllMute ? 1 : 0);
            PlayerPrefs.SetInt(KeyPrefix + "BgmMute", BgmMute ? 1 : 0);
            PlayerPrefs.SetInt(KeyPrefix + "SfxMute", SfxMute ? 1 : 0);
            PlayerPrefs.SetInt(KeyPrefix + "VoiceMute", VoiceMute ? 1 : 0);
            PlayerPrefs.SetFloat(KeyPrefix + "AllVolume", AllVolume);
            PlayerPrefs.SetFloat(KeyPrefix + "BgmVolume", BgmVolume);
            PlayerPrefs.SetFloat(KeyPrefix + "SfxVolume", SfxVolume);
            PlayerPrefs.SetFloat(KeyPrefix + "VoiceVolume", VoiceVolume);
            PlayerPrefs.Save();
        }
    }
}
