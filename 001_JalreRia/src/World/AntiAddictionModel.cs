using GameData;
using net;
using SDK;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// The anti-addiction rules while playing: the limits of the signed-in account come from the
    /// SDK's anti-addiction service; the played time is reported to it each minute, and when a
    /// limited account has no minutes left the game logs out. The server may also refuse the login
    /// for the same reason (error 4920).
    /// </summary>
    public partial class AntiAddictionModel
    {
        /// <summary>the server's refusal of a login for anti-addiction</summary>
        public const int ERROR_ANTI_ADDICTION = 4920;

        private static AntiAddictionModel s_instance;

        public static AntiAddictionModel Get()
        {
            return s_instance ?? (s_instance = new AntiAddictionModel());
        }

        // real-name authentication stays on unless the service's config turns it off
        private bool m_realNameAuthOpen = true;
        private SdkAntiAddictionInfo m_info;
        private string m_uid;
        private bool m_playing;
        private float m_unreportedSeconds;
        private float m_lastTime = -1f;
        private bool m_loginRefused;

        public bool IsOpenRealNameAuth()
        {
            return m_realNameAuthOpen;
        }

        /// <summary>true after the server refused the login for anti-addiction</summary>
        public bool IsLoginRefused
        {
            get { return m_loginRefused; }
        }

        /// <summary>the account's minutes left today; -1 when not limited or not known</summary>
        public int RemainMinutes
        {
            get { return m_info != null && m_info.limited ? m_info.playMinutesLeft : -1; }
        }

        /// <summary>Asks the service for the signed-in account's limits.</summary>
        public void GetAntiAddictionConfig()
        {
            m_uid = AccountUid();
            m_info = SdkChannel.QueryAntiAddiction(m_uid);
        }

        public void OnServerLoginError(int code, string info)
        {
            if (code != ERROR_ANTI_ADDICTION)
                return;
            m_loginRefused = true;
            m_playing = false;
            string tip = string.IsNullOrEmpty(info) ? DataExtension.GetLanguageStr("key_error_4920_describe") : info;
            Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl", tip);
        }

        /// <summary>The player is in: play time counts from now.</summary>
        public void OnC2SLoginResponse(protocol.C2SLoginResponse response)
        {
            m_loginRefused = false;
            GetAntiAddictionConfig();
            m_playing = true;
            m_unreportedSeconds = 0f;
            m_lastTime = Time.realtimeSinceStartup;
            CheckLimit();
        }

        /// <summary>Each frame while playing: reports the played minutes and enforces the limit.</summary>
        public void Update()
        {
            if (!m_playing)
                return;
            float now = Time.realtimeSinceStartup;
            if (m_lastTime >= 0f && now > m_lastTime)
                m_unreportedSeconds += now - m_lastTime;
            m_lastTime = now;
            if (m_unreportedSeconds < 60f)
                return;
            int minutes = (int)(m_unreportedSeconds / 60f);
            m_unreportedSeconds -= minutes * 60f;
            SdkChannel.ReportPlayedMinutes(m_uid, minutes);
            m_info = SdkChannel.QueryAntiAddiction(m_uid);
            CheckLimit();
        }

        private void CheckLimit()
        {
            if (m_info == null || !m_info.limited || m_info.playMinutesLeft > 0)
                return;
            m_playing = false;
            Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUIWithParam, "UGUI_Prompt_TipsCtrl",
                DataExtension.GetLanguageStr("key_error_4920_describe"));
            Global.Messenger.Broadcast(DgMsgID.LogoutGame);
        }

        private static string AccountUid()
        {
            return string.IsNullOrEmpty(HttpServer.LoginUID) ? SdkChannel.TestAccountUid : HttpServer.LoginUID;
        }
    }
}
