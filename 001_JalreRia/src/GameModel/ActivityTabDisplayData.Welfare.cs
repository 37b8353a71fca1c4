namespace GameModel
{
    /// <summary>The tabs of the welfare screen that the login reward button opens it on.</summary>
    public enum Welfare_select
    {
        None = 0,
        SevenDaysLogin = 1,     // the seven days' login rewards
        LoginReward = 2,        // the daily login reward
    }

    public partial class ActivityTabDisplayData
    {
        /// <summary>
        /// The tab the welfare screen opens on: the seven days' login while today's reward of it
        /// is still to be taken, else the daily login reward.
        /// </summary>
        public Welfare_select GetWelfareDefaultOpenType()
        {
            return ModelLayer.Instance.sevenDaysLoginModel.CanRewardToday() ? Welfare_select.SevenDaysLogin : Welfare_select.LoginReward;
        }
    }
}
