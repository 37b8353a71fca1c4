using System;
using SDK;

namespace JalreRia
{
    /// <summary>the anti-addiction service's answer for an account</summary>
    public partial class JsonThirdAccountSDKInfo
    {
        public int code;
        public string msg = "";
        public string uid;
        /// <summary>1 for an adult whose real name is verified</summary>
        public int is_adult;
        public int age;
        /// <summary>minutes the account may still play today; -1 for no limit</summary>
        public int remain_minutes;
        /// <summary>1 while an age or play-time limit applies</summary>
        public int limited;
    }

    /// <summary>
    /// The game's request to the anti-addiction service with the SDK's data for the signed-in
    /// account. There is no such service here: the SDK stand-in's own anti-addiction answer is the
    /// service's answer, so an account that is not verified stays limited.
    /// </summary>
    public partial class AntiAddictionThirdAccount
    {
        private Action<JsonThirdAccountSDKInfo> m_callback;

        public void AddCallback(Action<JsonThirdAccountSDKInfo> callback)
        {
            m_callback += callback;
        }

        public void Send(SDKAntiData data, string uid, string tdid, string channel)
        {
            JsonThirdAccountSDKInfo info = null;
            if (data != null)
            {
                SdkAntiAddictionInfo sdk = SdkChannel.QueryAntiAddiction(string.IsNullOrEmpty(data.uid) ? uid : data.uid);
                info = new JsonThirdAccountSDKInfo
                {
                    code = 0,
                    uid = sdk.uid,
                    is_adult = sdk.realNameVerified && sdk.age >= 18 ? 1 : 0,
                    age = sdk.age,
                    remain_minutes = sdk.playMinutesLeft,
                    limited = sdk.limited ? 1 : 0,
                };
            }
            if (m_callback != null)
                m_callback(info);
        }
    }
}
