using System.Collections.Concurrent;
using System.Collections.Generic;

namespace net.Controller
{
    /// <summary>
    /// The connection to the gate (battle) server. Besides the frames it carries the fighters'
    /// latencies that the battle reports (SetBattlePing); a robot plays on the server and has no
    /// link of its own.
    /// </summary>
    public partial class GateServerConnection : RpcConnection
    {
        private readonly Dictionary<long, long> m_dicBattlePing = new Dictionary<long, long>();

        public GateServerConnection(ServerType type, string strIP, int nPort, int nZone, ConcurrentQueue<NetEvent> events)
            : base(type, strIP, nPort, nZone, events)
        {
        }

        /// <summary>a fighter's latency in ms, as the battle last reported it</summary>
        public void SetBattlePing(long playerGuid, long ms)
        {
            lock (m_dicBattlePing)
                m_dicBattlePing[playerGuid] = ms;
        }

        /// <summary>the fighter's last reported latency in ms; 0 for a robot or before any report</summary>
        public long GetBattlePing(long playerGuid, bool isRobot)
        {
            if (isRobot)
                return 0;
            lock (m_dicBattlePing)
            {
                long ms;
                return m_dicBattlePing.TryGetValue(playerGuid, out ms) ? ms : 0;
            }
        }
    }
}
