namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.loginRewardData: the login reward activities.</summary>
    public partial class LoginRewardData
    {
        /// <summary>the seven-day login is not open (the days info said so)</summary>
        public static bool IsNotOpen_Days;
    }
}
