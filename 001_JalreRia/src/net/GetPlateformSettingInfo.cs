using System;
using System.Collections.Generic;
using LitJson;

namespace net
{
    /// <summary>The platform's settings for this game and channel, as its API answers them.</summary>
    public partial class JsonPlateformSettingInfo
    {
        public int code;
        public string msg = "";
        public JsonPlateformSettingData data;
    }

    public partial class JsonPlateformSettingData
    {
        /// <summary>1: the user agreement must be accepted before the login</summary>
        public int protocol_open;
        /// <summary>1: the anti-addiction check is on</summary>
        public int anti_addiction;
    }

    /// <summary>
    /// Asks the platform's API for its settings. The begin callbacks run first when the answer (or
    /// the failure) comes, then the answer's callback gets the settings, null on failure.
    /// </summary>
    public partial class GetPlateformSettingInfo
    {
        private Action m_beginCallback;

        public void AddBeginCallback(Action callback)
        {
            m_beginCallback += callback;
        }

        public void Send(string gameId, string channel, Action<JsonPlateformSettingInfo> callback)
        {
            Dictionary<string, string> parames = new Dictionary<string, string>();
            parames.Add("channel_string", channel ?? "");
            parames.Add("game_id", gameId ?? "");
            parames.Add("method", "platform.setting.get");
            parames.Add("ts", GameData.TimeUtil.TimeStamp.ToString());
            string url = (JalreRia.GameConfig.bUseHttps ? "https://" : "http://") + JalreRia.GameConfig.platformUrlData.gapiURL.TrimEnd('/') + "/?method=" + parames["method"]
                + "&game_id=" + parames["game_id"] + "&channel_string=" + parames["channel_string"]
                + "&ts=" + parames["ts"] + "&sign=" + JalreRia.WorldManager.manHttp.GetParamSign(parames);
            ProtoParam param = new ProtoParam();
            param.strUrl = url;
            param.callfunc = text =>
            {
                if (m_beginCallback != null)
                    m_beginCallback();
                JsonPlateformSettingInfo info = null;
                if (text != null)
                {
                    try
                    {
                        info = JsonMapper.ToObject<JsonPlateformSettingInfo>(text.ToString());
                    }
                    catch (JsonException)
                    {
                        info = null;
                    }
                }
                if (callback != null)
                    callback(info);
            };
            JalreRia.WorldManager.manHttp.Get(param, false, (int)eHttpNetSendTag.TAG_NONE);
        }
    }
}
