using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using LitJson;
using net.Controller;
using UnityEngine;

namespace net
{
    /// <summary>Tags of the HTTP requests sent through HttpManager.Get.</summary>
    public enum eHttpNetSendTag
    {
        TAG_NONE = 0,
        TAG_ANTI_PLATFORM_MAP,
    }

    /// <summary>An HTTP request: its url, and the function that gets the answer's text (null on failure).</summary>
    public partial class ProtoParam
    {
        public string strUrl = "";
        public Action<object> callfunc;
    }

    /// <summary>
    /// The client's HTTP: the server lists (from the address in Data/net/net.json) and plain GETs.
    /// Answers come back on the main loop, through RpcNet.Instance.Update.
    /// </summary>
    public partial class HttpManager
    {
        public static string strPlatForm = "";
        public static bool switchAccount;
        /// <summary>The server id that the login answered with.</summary>
        public static int nServerID;

        private static readonly HttpClient s_client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        private static long s_snCounter;

        public static void SetServerID(int serverId)
        {
            nServerID = serverId;
        }

        /// <summary>A key unique to each request: the time in milliseconds and a counter.</summary>
        public static string GetServiceSnKey()
        {
            s_snCounter++;
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString() + s_snCounter.ToString("D4");
        }

        /// <summary>The account as the old servers know it: platform and login name.</summary>
        public string GetAccountTwoPart()
        {
            return strPlatForm + "_" + HttpServer.LoginName;
        }

        /// <summary>MD5 of the parameters, sorted by name, as "k=v&k=v".</summary>
        public string GetParamSign(Dictionary<string, string> parames)
        {
            List<string> keys = new List<string>(parames.Keys);
            keys.Sort(StringComparer.Ordinal);
            StringBuilder sb = new StringBuilder();
            foreach (string k in keys)
            {
                if (sb.Length > 0) sb.Append('&');
                sb.Append(k).Append('=').Append(parames[k]);
            }
            byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(sb.ToString()));
            return Convert.ToHexString(hash).ToLowerInvariant();
        }

        /// <summary>Sends a GET; param.callfunc gets the text, or null when it fails.</summary>
        public void Get(ProtoParam param, bool bShowWait, int nTag)
        {
            Fetch(param.strUrl, text =>
            {
                if (param.callfunc != null) param.callfunc(text);
            });
        }

        /// <summary>Asks for a server list; on the answer fills HttpServer's lists and announces it.</summary>
        public void GetServerListByType(eServerListUrlType type)
        {
            string url = NetSettings.Load().serverListUrl + "?type=" + (int)type;
            Fetch(url, text => OnServerList(type, text));
        }

        private void OnServerList(eServerListUrlType type, string text)
        {
            if (text == null)
            {
                Messenger.Broadcast<bool>(DgMsgID.LOGIN_GETSERVERLIST_RESULT, false);
                return;
            }
            List<HttpDes> all = ParseServerList(text);
            switch (type)
            {
                case eServerListUrlType.NormerServer:
                    HttpServer.lstAllServerList = all;
                    break;
                case eServerListUrlType.ChangeRole:
                    HttpServer.lstMyServerList = all.FindAll(d => d.bHasRole);
                    break;
                case eServerListUrlType.StandByArea:
                    HttpServer.lstRecommend = all.FindAll(d => d.bRecommend);
                    break;
            }
            if (HttpServer.hCurServer == null) HttpServer.hCurServer = PickServer(all);
            Messenger.Broadcast<eServerListUrlType>(DgMsgID.Server_Send_Json, type);
            Messenger.Broadcast<bool>(DgMsgID.LOGIN_GETSERVERLIST_RESULT, HttpServer.hCurServer != null);
        }

        /// <summary>The server last entered (PlayerPrefs "ServerID"), else the first recommended one, else the first.</summary>
        private static HttpDes PickServer(List<HttpDes> all)
        {
            string last = PlayerPrefs.GetString("ServerID", "");
            HttpDes d = all.Find(x => x.strId == last);
            if (d == null) d = all.Find(x => x.bRecommend);
            if (d == null && all.Count > 0) d = all[0];
            return d;
        }

        public static List<HttpDes> ParseServerList(string text)
        {
            List<HttpDes> list = new List<HttpDes>();
            JsonData root = JsonMapper.ToObject(text);
            if (!root.ContainsKey("servers")) return list;
            JsonData servers = root["servers"];
            for (int i = 0; i < servers.Count; i++)
                list.Add(JsonMapper.ToObject<HttpDes>(servers[i].ToJson()));
            return list;
        }

        /// <summary>
        /// GETs the url off the main loop and hands the text (null on failure) to done on the main
        /// loop. Only this machine is asked: any other host fails at once.
        /// </summary>
        private static void Fetch(string url, Action<string> done)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || !(uri.IsLoopback))
            {
                RpcNet.Instance.Post(() => done(null));
                return;
            }
            // taken here, on the main loop: the answers come back on worker threads at once
            RpcNet rpc = RpcNet.Instance;
            Task.Run(async () =>
            {
                string text = null;
                try
                {
                    HttpResponseMessage resp = await s_client.GetAsync(uri);
                    if (resp.IsSuccessStatusCode) text = await resp.Content.ReadAsStringAsync();
                }
                catch (Exception)
                {
                    text = null;
                }
                rpc.Post(() => done(text));
            });
        }
    }
}
