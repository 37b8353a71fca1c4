using System.Collections.Generic;
using GameData;

namespace GameModel
{
    public partial class VIPData
    {
        /// <summary>Running hero resets a day at the VIP level (the misc list by level; the last entry above its end).</summary>
        public int GetRunningHeroResetCopyTimes(int vipLevel)
        {
            List<int> times = MiscData.GetIntList(eMiscParamID.RunningHeroResetTimes);
            if (times.Count == 0)
            {
                return 0;
            }
            return times[System.Math.Max(0, System.Math.Min(vipLevel, times.Count - 1))];
        }
    }
}
