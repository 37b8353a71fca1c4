using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>
    /// The offline PK's daily fights and refreshes by VIP level and the price of a bought fight,
    /// as Data/settings/offlinepk.json holds them.
    /// </summary>
    public partial class VIPData
    {
        public class OfflinePkSettings
        {
            /// <summary>Fights a day, by VIP level (from 0); past the end the last.</summary>
            public List<int> pkTimes = new List<int>();
            /// <summary>Free refreshes of the opponents a day, by VIP level; past the end the last.</summary>
            public List<int> refreshTimes = new List<int>();
            /// <summary>Diamonds for one more fight, by fights bought before it today; past the end the last.</summary>
            public List<int> buyCost = new List<int>();
        }

        private OfflinePkSettings m_offlinePk;

        private OfflinePkSettings OfflinePk
        {
            get { return m_offlinePk ?? (m_offlinePk = SettingsFile.Read<OfflinePkSettings>("offlinepk")); }
        }

        private static int ByIndex(List<int> list, int index)
        {
            if (list == null || list.Count == 0)
                return 0;
            return list[System.Math.Max(0, System.Math.Min(index, list.Count - 1))];
        }

        public int GetOfflinePkTimes(int vipLevel)
        {
            return ByIndex(OfflinePk.pkTimes, vipLevel);
        }

        public int GetOfflinePkRefreshTimes(int vipLevel)
        {
            return ByIndex(OfflinePk.refreshTimes, vipLevel);
        }

        /// <summary>Diamonds for the next fight after buyTimes bought today.</summary>
        public int GetBuyAsyncTimesCost(int buyTimes)
        {
            return ByIndex(OfflinePk.buyCost, buyTimes);
        }
    }
}
