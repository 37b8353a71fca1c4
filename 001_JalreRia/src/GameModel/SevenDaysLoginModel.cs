using Global;
using protocol;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.sevenDaysLoginModel: the seven-day login's claimed
    /// days, as the days info messages (DgMsgID.DaysInfo) carry them.
    /// </summary>
    public partial class SevenDaysLoginModel
    {
        /// <summary>how many days were claimed (7: all)</summary>
        public int mRewardTimes;
        /// <summary>today's day was claimed</summary>
        public bool mbTodayRewards;

        public SevenDaysLoginModel()
        {
            ModelLayer.Listen<DaysInfo>(DgMsgID.DaysInfo, OnDaysInfo);
        }

        /// <summary>takes the server's days info</summary>
        public void OnDaysInfo(DaysInfo info)
        {
            if (info == null)
                return;
            mRewardTimes = info.reward_times;
            mbTodayRewards = info.today_rewarded;
        }

        /// <summary>today's day can be claimed: not yet claimed, and days are left</summary>
        public bool CanRewardToday()
        {
            return !mbTodayRewards && mRewardTimes < 7;
        }
    }
}
