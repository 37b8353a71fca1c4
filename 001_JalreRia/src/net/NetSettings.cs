using System;
using System.IO;
using LitJson;

namespace net
{
    /// <summary>
    /// The client's network settings (Data/net/net.json): where the server list is asked for, and
    /// the game server that a server entry without an address of its own stands for.
    /// </summary>
    public partial class NetSettings
    {
        public string serverListUrl = "";
        public string gameServerHost = "";
        public int gameServerPort;

        public int httpPort { get { return new Uri(serverListUrl).Port; } }
        public int gamePort { get { return gameServerPort; } }

        public static string DataPath(string relative)
        {
            string dir = Path.GetDirectoryName(typeof(NetSettings).Assembly.Location);
            return Path.Combine(string.IsNullOrEmpty(dir) ? AppContext.BaseDirectory : dir, "Data", relative);
        }

        private static NetSettings s_current;

        /// <summary>The settings file, read once.</summary>
        public static NetSettings Load()
        {
            if (s_current == null)
                s_current = JsonMapper.ToObject<NetSettings>(File.ReadAllText(DataPath(Path.Combine("net", "net.json"))));
            return s_current;
        }
    }
}
