using System.Collections.Concurrent;
using System.Collections.Generic;
using net.Controller;

namespace JalreRia
{
    /// <summary>
    /// The connection to the gate server in a fight: besides the frames it keeps the latency the
    /// battle server reports for each fighter, which the PvP heads show. It is the connection of
    /// ServerType.GateServer once RpcNet.Connect opens this class for that type (until then the
    /// heads find no gate connection and show no latency).
    /// </summary>
    public partial class GateServerConnection : RpcConnection
    {
        private readonly Dictionary<long, long> m_battlePings = new Dictionary<long, long>();

        public GateServerConnection(ServerType type, string strIP, int nPort, int nZone, ConcurrentQueue<NetEvent> events)
            : base(type, strIP, nPort, nZone, events)
        {
        }

        /// <summary>the latency (ms) the battle server reported for a fighter</summary>
        public void SetBattlePing(long playerGuid, long ms)
        {
            m_battlePings[playerGuid] = ms;
        }

        /// <summary>a fighter's latency in ms: a robot plays on the server itself (0); unknown: 0</summary>
        public long GetBattlePing(long playerGuid, bool isRobot)
        {
            if (isRobot)
                return 0;
            long ms;
            return m_battlePings.TryGetValue(playerGuid, out ms) ? ms : 0;
        }
    }
}
