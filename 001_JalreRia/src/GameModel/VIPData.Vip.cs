using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>
    /// What the VIP levels allow in the offline (async) arena, and what its bought fights cost,
    /// as Data/settings/vip.json holds them.
    /// </summary>
    public partial class VIPData
    {
        public class VipSettings
        {
            /// <summary>Offline arena fights a day, by VIP level (0 first); past the end the last.</summary>
            public List<int> offlinePkTimes = new List<int>();
            /// <summary>Opponent list refreshes a day, by VIP level; past the end the last.</summary>
            public List<int> offlinePkRefreshTimes = new List<int>();
            /// <summary>Diamonds for one more offline arena fight, by purchases made before it; past the end the last.</summary>
            public List<int> asyncBuyCost = new List<int>();
        }

        private VipSettings m_vipSettings;

        private VipSettings Vip
        {
            get { return m_vipSettings ?? (m_vipSettings = SettingsFile.Read<VipSettings>("vip")); }
        }

        private static int ByIndex(List<int> list, int index)
        {
            if (list == null || list.Count == 0)
                return 0;
            return list[System.Math.Max(0, System.Math.Min(index, list.Count - 1))];
        }

        /// <summary>the offline arena fights a day at this VIP level</summary>
        public int GetOfflinePkTimes(int vipLevel)
        {
            return ByIndex(Vip.offlinePkTimes, vipLevel);
        }

        /// <summary>the opponent list refreshes a day at this VIP level</summary>
        public int GetOfflinePkRefreshTimes(int vipLevel)
        {
            return ByIndex(Vip.offlinePkRefreshTimes, vipLevel);
        }

        /// <summary>diamonds for one more offline arena fight after buyTimes purchases today</summary>
        public int GetBuyAsyncTimesCost(int buyTimes)
        {
            return ByIndex(Vip.asyncBuyCost, buyTimes);
        }
    }
}
