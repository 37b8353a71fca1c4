using System.Collections.Generic;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// The server's numeric settings that the client reads (Data/settings/serverconfig.json: id
    /// to its row). An id the file doesn't have gives a row of 0.
    /// </summary>
    public static partial class Table
    {
        public partial class ServerConfigRow
        {
            public int id;
            public double num;
            public string str = "";
        }

        private static Dictionary<string, ServerConfigRow> ms_dicServerConfig;

        public static ServerConfigRow GetServerConfig(int id)
        {
            if (ms_dicServerConfig == null)
                ms_dicServerConfig = SettingsFile.Read<Dictionary<string, ServerConfigRow>>("serverconfig");
            ServerConfigRow row;
            if (ms_dicServerConfig.TryGetValue(id.ToString(), out row) && row != null)
                return row;
            return new ServerConfigRow { id = id };
        }
    }
}
