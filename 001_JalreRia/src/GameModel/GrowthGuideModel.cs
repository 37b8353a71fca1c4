using System.Collections.Generic;
using Tableload;

namespace GameModel
{
    /// <summary>
    /// The daily and weekly tasks: the activation points of the day and of the week, the
    /// activation boxes already claimed, and the guild coins of the guild tasks.
    /// </summary>
    public partial class GrowthGuideModel
    {
        public const int PeriodDaily = 1;
        public const int PeriodWeekly = 2;

        private readonly List<int> m_dailyBoxes = new List<int>();
        private readonly List<int> m_weekBoxes = new List<int>();

        public int Day_ActivationPoint;
        public int Week_ActivationPoint;
        public int _GuildCoins;

        /// <summary>The activation boxes of a period (1 daily, 2 weekly), in table order.</summary>
        public List<StrucCTblTaskActivation> GetActivationRewards(int period)
        {
            List<StrucCTblTaskActivation> list = new List<StrucCTblTaskActivation>();
            foreach (StrucCTblTaskActivation row in tablemgr.Instance.g_oTblTaskActivation.m_hTblTaskActivation.Values)
            {
                if (row.m_nType == period)
                    list.Add(row);
            }
            list.Sort((a, b) => a.m_nActivation != b.m_nActivation ? a.m_nActivation.CompareTo(b.m_nActivation) : a.m_nID.CompareTo(b.m_nID));
            return list;
        }

        /// <summary>Daily boxes claimed.</summary>
        public List<int> GetDailyBoxs()
        {
            return m_dailyBoxes;
        }

        /// <summary>Weekly boxes claimed.</summary>
        public List<int> GetWeekBox()
        {
            return m_weekBoxes;
        }

        /// <summary>Sets the points and the claimed boxes of both periods.</summary>
        public void SetActivation(int dayPoint, int weekPoint, IEnumerable<int> dailyBoxes, IEnumerable<int> weekBoxes)
        {
            Day_ActivationPoint = dayPoint;
            Week_ActivationPoint = weekPoint;
            m_dailyBoxes.Clear();
            if (dailyBoxes != null)
                m_dailyBoxes.AddRange(dailyBoxes);
            m_weekBoxes.Clear();
            if (weekBoxes != null)
                m_weekBoxes.AddRange(weekBoxes);
        }

        /// <summary>A box was claimed.</summary>
        public void SetBoxClaimed(int period, int boxId)
        {
            List<int> boxes = period == PeriodWeekly ? m_weekBoxes : m_dailyBoxes;
            if (!boxes.Contains(boxId))
                boxes.Add(boxId);
        }

        /// <summary>A daily or weekly box can be claimed: its points are reached and it is not claimed.</summary>
        public bool GetDailyRedPoint()
        {
            foreach (StrucCTblTaskActivation row in GetActivationRewards(PeriodDaily))
            {
                if (row.m_nActivation <= Day_ActivationPoint && !m_dailyBoxes.Contains(row.m_nID))
                    return true;
            }
            foreach (StrucCTblTaskActivation row in GetActivationRewards(PeriodWeekly))
            {
                if (row.m_nActivation <= Week_ActivationPoint && !m_weekBoxes.Contains(row.m_nID))
                    return true;
            }
            return false;
        }
    }
}
