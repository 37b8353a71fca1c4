namespace GameModel
{
    /// <summary>
    /// What is still to be asked of the server after login: the login sets these flags when the
    /// opened systems arrived, and the main screen clears each when it sent that request.
    /// </summary>
    public partial class LoginProtocolData
    {
        /// <summary>The main screen was not shown yet in this login (world chat still to ask for).</summary>
        public static bool FristLogin = true;
        public static bool bSendStar;
        public static bool bFirstReqTimeReward;
        public static bool bFirstReqVipInfo;
        public static bool bFirstReqCopyInfo;
        public static bool bFirstReqSeasonReward;

        /// <summary>A new login starts with nothing asked yet.</summary>
        public static void Reset()
        {
            FristLogin = true;
            bSendStar = false;
            bFirstReqTimeReward = false;
            bFirstReqVipInfo = false;
            bFirstReqCopyInfo = false;
            bFirstReqSeasonReward = false;
        }
    }
}
