using System;
using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>
    /// The five element trials: which element the player looks at, on which week days each
    /// element's trial is open, and the challenges used today out of the day's allowance.
    /// </summary>
    public partial class FiveTrialModel
    {
        private readonly Dictionary<FiveElements, List<int>> m_eleOpen = new Dictionary<FiveElements, List<int>>();

        /// <summary>Element of the trial screen shown last.</summary>
        public FiveElements CurrentEle;
        /// <summary>Challenges (and wipe-outs) used today.</summary>
        public int challengeTimes;
        /// <summary>Challenges allowed a day.</summary>
        public int max_battleTimes;

        /// <summary>Week days (1 Monday .. 7 Sunday) on which each element's trial is open.</summary>
        public Dictionary<FiveElements, List<int>> EleOpen()
        {
            return m_eleOpen;
        }

        public void SetEleOpen(FiveElements ele, IEnumerable<int> weekDays)
        {
            m_eleOpen[ele] = weekDays != null ? new List<int>(weekDays) : new List<int>();
        }

        /// <summary>Today's week day on the server clock: 1 Monday .. 7 Sunday.</summary>
        public int WeekIndex()
        {
            DayOfWeek day = TimeUtil.ServerNow.DayOfWeek;
            return day == DayOfWeek.Sunday ? 7 : (int)day;
        }

        public int GetRemainingAtempts()
        {
            int left = max_battleTimes - challengeTimes;
            return left > 0 ? left : 0;
        }
    }
}
