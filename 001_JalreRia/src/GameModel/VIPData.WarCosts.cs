using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>What the n-th bought heroes war fight of the day costs.</summary>
    public partial class VipTimesCostInfo
    {
        public int nHeroesWarBattleCostItemID;
        public int nHeroesWarBattleCostCount;
    }

    /// <summary>
    /// The buy prices of the pvp fights (heroes war, world boss) and the world boss fights a day,
    /// as Data/settings/vipcost.json holds them.
    /// </summary>
    public partial class VIPData
    {
        public class CostSettings
        {
            public class ItemCost
            {
                public int itemId;
                public int count;
            }

            public class LevelTimes
            {
                public int level;
                public int times;
            }

            /// <summary>The price of the 1st, 2nd... bought heroes war fight; past the end the last.</summary>
            public List<ItemCost> heroesWarBattleCost = new List<ItemCost>();
            /// <summary>Diamonds for a world boss fight, by purchases made before it; past the end the last.</summary>
            public List<int> bossWarBuyCost = new List<int>();
            /// <summary>World boss fights a day from a player level on, by rising level.</summary>
            public List<LevelTimes> bossWarPkTimes = new List<LevelTimes>();
        }

        private CostSettings m_costSettings;

        private CostSettings Costs
        {
            get { return m_costSettings ?? (m_costSettings = SettingsFile.Read<CostSettings>("vipcost")); }
        }

        /// <summary>The price of the times-th heroes war fight bought today (1 for the first).</summary>
        public VipTimesCostInfo GetTimesCostInfo(int times)
        {
            VipTimesCostInfo info = new VipTimesCostInfo();
            List<CostSettings.ItemCost> list = Costs.heroesWarBattleCost;
            if (list.Count == 0 || times < 1)
                return info;
            CostSettings.ItemCost cost = list[System.Math.Min(times, list.Count) - 1];
            info.nHeroesWarBattleCostItemID = cost.itemId;
            info.nHeroesWarBattleCostCount = cost.count;
            return info;
        }

        /// <summary>Diamonds for one more world boss fight after buyTimes purchases today.</summary>
        public int GetBuyBossWarTimesCost(int buyTimes)
        {
            List<int> list = Costs.bossWarBuyCost;
            if (list.Count == 0)
                return 0;
            return list[System.Math.Max(0, System.Math.Min(buyTimes, list.Count - 1))];
        }

        /// <summary>The world boss fights a day of a player of this level.</summary>
        public int GetBossWarPkTimes(int level)
        {
            int times = 0;
            foreach (CostSettings.LevelTimes row in Costs.bossWarPkTimes)
            {
                if (level >= row.level)
                    times = row.times;
            }
            return times;
        }
    }
}
