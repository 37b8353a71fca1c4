using System;

namespace net
{
    /// <summary>State of a server, as the server list shows it.</summary>
    public enum eServerListState
    {
        UNKNOWN = 0,
        Smooth = 1,
        Busy = 2,
        Full = 3,
        MainTain = 4,
        MAINTAIN = MainTain,
        NEW = 5,
    }

    /// <summary>The server lists that can be asked for.</summary>
    public enum eServerListUrlType
    {
        NormerServer = 0,   // every server
        ChangeRole = 1,     // servers where the account has a character
        StandByArea = 2,    // recommended servers
    }

    /// <summary>The tabs of the server list: recommended servers, a page of all servers, the account's servers.</summary>
    public enum eServerListTabType
    {
        Newest = 0,
        Ongoing = 1,
        Mine = 2,
    }

    /// <summary>One entry of the server list.</summary>
    public partial class HttpDes
    {
        public string strId = "";
        public string strDes = "";
        public string strHttpIP = "";
        public string strHttpPort = "";
        public string strHttpCheckPort = "";
        public int nZoneId;
        /// <summary>eServerListState as a number.</summary>
        public int ServerStatus;
        public bool bHasRole;
        public bool bRecommend;
        /// <summary>Opening time (seconds); 0 for a server already open.</summary>
        public long nStartTimestamp;

        public bool IsChosen { get { return HttpServer.hCurServer != null && HttpServer.hCurServer.strId == strId; } }
        public bool IsFull { get { eServerListState s = GetServerState(); return s == eServerListState.Full || s == eServerListState.Busy; } }
        public bool IsNew { get { return GetServerState() == eServerListState.NEW; } }

        public eServerListState GetServerState()
        {
            return Enum.IsDefined(typeof(eServerListState), ServerStatus) ? (eServerListState)ServerStatus : eServerListState.UNKNOWN;
        }

        public bool bServerOpened()
        {
            return nStartTimestamp <= DateTimeOffset.UtcNow.ToUnixTimeSeconds() + HttpServer.deltaTimeStamp;
        }
    }
}
