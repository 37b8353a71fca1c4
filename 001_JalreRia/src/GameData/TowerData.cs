using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>Whether a floor's final reward can be taken.</summary>
    public enum ReceiveState
    {
        NotComplete = 0,
        NotReceive = 1,
        Received = 2,
    }

    /// <summary>
    /// A floor of the tower (a row of the Tower table, keyed by floor): its copy, its enemies
    /// (bossIcon: "templateId;entityType|..."), suggested power, rewards, affixes and tips.
    /// </summary>
    public partial class TowerStoreyUnitData
    {
        public int id;
        public string copyId = "";
        public string bossIcon = "";
        public int recommendPower;
        public List<ItemData> normalRewardList = new List<ItemData>();
        public List<ItemData> finalRewardList = new List<ItemData>();
        public List<string> m_words = new List<string>();
        public List<string> methodIntroduceKeys = new List<string>();
    }

    /// <summary>A floor's final reward and whether it can be taken.</summary>
    public partial class TowerRewardsUnit
    {
        public int _id;
        public List<ItemData> _rewards = new List<ItemData>();
        public ReceiveState _receiveState;
    }

    /// <summary>
    /// The tower: its floors from the Tower table, and the player's progress that the tower
    /// replies give (the highest floor passed, and a bit mask of final rewards taken: bit n-1 for
    /// floor n).
    /// </summary>
    public partial class TowerData
    {
        Dictionary<int, TowerStoreyUnitData> m_dicTower;
        int m_nRewardMask;
        readonly List<TowerRewardsUnit> m_listRewards = new List<TowerRewardsUnit>();

        /// <summary>The highest floor passed.</summary>
        public int finishedStorey;

        /// <summary>The floor to fight next (the top floor once all are passed).</summary>
        public int currentStorey
        {
            get { return System.Math.Max(1, System.Math.Min(finishedStorey + 1, maxStoreyNum)); }
        }

        public int maxStoreyNum
        {
            get
            {
                int max = 0;
                foreach (int id in GetAllTower().Keys)
                {
                    max = System.Math.Max(max, id);
                }
                return max;
            }
        }

        /// <summary>Every floor, by floor number.</summary>
        public Dictionary<int, TowerStoreyUnitData> GetAllTower()
        {
            if (m_dicTower == null)
            {
                List<int> ids = new List<int>(tablemgr.Instance.g_oTblTower.m_hTblTower.Keys);
                ids.Sort();
                m_dicTower = new Dictionary<int, TowerStoreyUnitData>();
                foreach (int id in ids)
                {
                    StrucCTblTower row = tablemgr.Instance.g_oTblTower.Get(id);
                    m_dicTower.Add(id, new TowerStoreyUnitData
                    {
                        id = id,
                        copyId = (row.m_strCopyId ?? "").Replace("\"", "").Trim(),
                        bossIcon = row.m_strBossIcon ?? "",
                        recommendPower = (int)row.m_lRecommendPower,
                        normalRewardList = RewardData.GetListItems(row.m_strNormalReward),
                        finalRewardList = RewardData.GetListItems(row.m_strFinalReward),
                        m_words = TableText.Parts(row.m_strWords, '|'),
                        methodIntroduceKeys = TableText.Parts(row.m_strMethodKeys, '|'),
                    });
                }
            }
            return m_dicTower;
        }

        /// <summary>The floor, or null.</summary>
        public TowerStoreyUnitData GetStoreyUnitDataByStoreyID(int storeyId)
        {
            TowerStoreyUnitData unit;
            GetAllTower().TryGetValue(storeyId, out unit);
            return unit;
        }

        /// <summary>Sets the highest floor passed (from the tower reply).</summary>
        public void RefreshTowerStorey(int towerId)
        {
            finishedStorey = towerId;
        }

        /// <summary>Sets which final rewards were taken (from the tower reply).</summary>
        public void RefreshTowerFinalReward(int rewardMask)
        {
            m_nRewardMask = rewardMask;
        }

        /// <summary>Works out every final reward's state from the floors passed and the rewards taken.</summary>
        public void RefreshFinalRewardState()
        {
            m_listRewards.Clear();
            foreach (TowerStoreyUnitData unit in GetAllTower().Values)
            {
                if (unit.finalRewardList.Count == 0)
                {
                    continue;
                }
                ReceiveState state = ReceiveState.NotComplete;
                if (unit.id <= finishedStorey)
                {
                    bool taken = unit.id <= 32 && (m_nRewardMask & (1 << (unit.id - 1))) != 0;
                    state = taken ? ReceiveState.Received : ReceiveState.NotReceive;
                }
                m_listRewards.Add(new TowerRewardsUnit { _id = unit.id, _rewards = unit.finalRewardList, _receiveState = state });
            }
        }

        /// <summary>The final rewards and their states, by floor.</summary>
        public List<TowerRewardsUnit> GetTowerProcessedData()
        {
            return m_listRewards;
        }

        /// <summary>The lowest floor whose final reward can be taken now, or -1.</summary>
        public int GetCanReceiveFinalRewardId()
        {
            foreach (TowerRewardsUnit unit in m_listRewards)
            {
                if (unit._receiveState == ReceiveState.NotReceive)
                {
                    return unit._id;
                }
            }
            return -1;
        }

        /// <summary>The next floor above the ones passed that has a final reward, or 0 when none is left.</summary>
        public int GetNextPhaseRewards()
        {
            foreach (TowerStoreyUnitData unit in GetAllTower().Values)
            {
                if (unit.id > finishedStorey && unit.finalRewardList.Count > 0)
                {
                    return unit.id;
                }
            }
            return 0;
        }

        /// <summary>The enemy templates of a floor's enemy list.</summary>
        public List<int> GetCurrentTowerLevelMonsters(string bossIcon)
        {
            List<int> ids = new List<int>();
            foreach (int[] f in TableText.IntGroups(bossIcon))
            {
                ids.Add(f[0]);
            }
            return ids;
        }

        /// <summary>The kind of each enemy of a floor's enemy list.</summary>
        public List<EntityType> GetTowerLevelType(string bossIcon)
        {
            List<EntityType> types = new List<EntityType>();
            foreach (int[] f in TableText.IntGroups(bossIcon))
            {
                if (f.Length > 1)
                {
                    types.Add((EntityType)f[1]);
                }
            }
            return types;
        }

        /// <summary>The first enemy of the floor that is a hero (its template), or 0.</summary>
        public int GetTowerLevelBuddyID(string bossIcon)
        {
            foreach (int[] f in TableText.IntGroups(bossIcon))
            {
                if (f.Length > 1 && (EntityType)f[1] == EntityType.HERO)
                {
                    return f[0];
                }
            }
            return 0;
        }
    }
}
