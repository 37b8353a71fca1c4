using GameData;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.signData: the server's clock as the profile answer
    /// gave it, which the sign-in days are counted by.
    /// </summary>
    public partial class SignData
    {
        /// <summary>the server's time (seconds) when the profile came; 0 before</summary>
        public long m_lServerTime;

        /// <summary>takes the server's time and sets the client's offset to it</summary>
        public void setTime(long serverTime)
        {
            if (serverTime <= 0)
                return;
            m_lServerTime = serverTime;
            TimeUtil.ServerDeltaTimeStamp = serverTime - TimeUtil.ClientTimeStamp;
        }
    }
}
