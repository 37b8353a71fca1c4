namespace JalreRia
{
    /// <summary>the quality of the connection, from the heart beat's round trip</summary>
    public partial class ConnectManager
    {
        /// <summary>round trips up to these (ms) give levels 3, 2 and 1; slower gives 0</summary>
        public const int LEVEL3_MS = 100;
        public const int LEVEL2_MS = 200;
        public const int LEVEL1_MS = 460;

        /// <summary>the signal level (SignalLevel) of a round trip; -1 with no heart beat yet</summary>
        public int GetNetPowerLevel(long heartBeatMs)
        {
            if (heartBeatMs <= 0)
                return -1;
            if (heartBeatMs <= LEVEL3_MS)
                return 3;
            if (heartBeatMs <= LEVEL2_MS)
                return 2;
            if (heartBeatMs <= LEVEL1_MS)
                return 1;
            return 0;
        }
    }
}
