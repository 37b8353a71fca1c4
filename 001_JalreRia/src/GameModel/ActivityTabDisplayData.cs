using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>The tabs of the welfare screen.</summary>
    public enum Welfare_select
    {
        None = 0,
        /// <summary>the seven-day login</summary>
        SevenDaysLogin = 1,
        /// <summary>the month cards</summary>
        MonthCard = 2,
    }

    /// <summary>
    /// Client model behind ModelLayer.Instance.activityTabDisplayData: which tab the activity
    /// screens open on.
    /// </summary>
    public partial class ActivityTabDisplayData
    {
        /// <summary>
        /// The welfare tab to open on: the seven-day login while today's day waits, else the
        /// month cards while a daily reward waits, else the seven-day login.
        /// </summary>
        public Welfare_select GetWelfareDefaultOpenType()
        {
            ModelLayer models = ModelLayer.Instance;
            if (!LoginRewardData.IsNotOpen_Days && models.sevenDaysLoginModel.CanRewardToday())
                return Welfare_select.SevenDaysLogin;
            List<ItemData> rewards = new List<ItemData>();
            if (models.vipData.GetMonthCardReward(ref rewards))
                return Welfare_select.MonthCard;
            return Welfare_select.SevenDaysLogin;
        }
    }
}
