/*
 * Keeps in static fields the server lists, the chosen server and the login's account fields, for
 * any part of the client to read or set.
 */
using System.Collections.Generic;

namespace net
{
    /// <summary>
    /// The server lists got over HTTP, the server chosen, and the account fields of the login.
    /// </summary>
    public static partial class HttpServer
    {
        public static HttpDes hCurServer;
        public static List<HttpDes> lstAllServerList = new List<HttpDes>();
        public static List<HttpDes> lstMyServerList = new List<HttpDes>();
        public static List<HttpDes> lstRecommend = new List<HttpDes>();

        public static string LoginName = "";
        public static string LoginUID = "";
        public static string LoginPassWord = "";
        public static string LoginToken = "";
        public static string LoginChannel = "";
        public static int UserType;
        public static bool thirdPlatformLogin;
        /// <summary>Server time minus client time, in seconds.</summary>
        public static long deltaTimeStamp;

        /// <summary>
        /// Looks in the all, mine and recommended lists, in that order, and returns the first entry
        /// whose id matches exactly. Returns null when none does.
        /// </summary>
        public static HttpDes GetServerInfo(string strId)
        {
            foreach (HttpDes d in lstAllServerList)
                if (d.strId == strId) return d;
            foreach (HttpDes d in lstMyServerList)
                if (d.strId == strId) return d;
            foreach (HttpDes d in lstRecommend)
                if (d.strId == strId) return d;
            return null;
        }

        public static bool HasMineServer()
        {
            return lstMyServerList.Count > 0;
        }

        public static void SetChosenServer(HttpDes server)
        {
            // Sets the field as given, null included, with no check that the server is in any
            // list.
            hCurServer = server;
        }
    }
}
