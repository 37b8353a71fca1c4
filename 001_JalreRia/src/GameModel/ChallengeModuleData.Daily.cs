using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>A treasure copy played: its best time and whether its perfect reward was taken.</summary>
    public partial class Challenge_TreasureItem
    {
        public int copyid;
        public int best_speed;
        public bool perfectRewards;
    }

    /// <summary>A fairyland copy played: its most damage (hundredths of a percent) and its perfect reward.</summary>
    public partial class Challenge_FairylandItem
    {
        public int copyid;
        public int hp_percent;
        public bool perfectRewards;
    }

    /// <summary>A struggle (contest) copy played: its most waves beaten and its perfect reward.</summary>
    public partial class Challenge_StruggleItem
    {
        public int copyid;
        public int max_group;
        public bool perfectRewards;
    }

    /// <summary>
    /// The three daily challenge kinds (treasure, fairyland, struggle): the battles fought today
    /// against the daily limit, and the copies played, as the challenge replies give them.
    /// </summary>
    public partial class ChallengeModuleData
    {
        public TreasureInfo _treasureInfo = new TreasureInfo();
        public FairylandInfo _fairylandInfo = new FairylandInfo();
        public ContestInfo _struggleInfo = new ContestInfo();

        private readonly Dictionary<int, Challenge_TreasureItem> m_treasure = new Dictionary<int, Challenge_TreasureItem>();
        private readonly Dictionary<int, Challenge_FairylandItem> m_fairyland = new Dictionary<int, Challenge_FairylandItem>();
        private readonly Dictionary<int, Challenge_StruggleItem> m_struggle = new Dictionary<int, Challenge_StruggleItem>();

        /// <summary>Battles left today.</summary>
        public int TreasureTimes
        {
            get { return System.Math.Max(_treasureInfo.max_battle_times - _treasureInfo.battle_times, 0); }
        }

        public int FairyLandTimes
        {
            get { return System.Math.Max(_fairylandInfo.max_battle_times - _fairylandInfo.battle_times, 0); }
        }

        public int ContestTimes
        {
            get { return System.Math.Max(_struggleInfo.max_battle_times - _struggleInfo.battle_times, 0); }
        }

        /// <summary>Takes the three kinds from the login reply.</summary>
        public void SetChallengeInfo(C2SChallengeAllInfoResponse response)
        {
            if (response == null)
            {
                return;
            }
            UpdateTreasureData(response.treasure_info);
            UpdateFairylandData(response.fairyland_info);
            UpdateStruggleData(response.contest_info);
        }

        public void UpdateTreasureData(TreasureInfo info)
        {
            if (info == null)
            {
                return;
            }
            _treasureInfo = info;
            m_treasure.Clear();
            foreach (TreasureItem item in info.items)
            {
                m_treasure[item.copyid] = new Challenge_TreasureItem { copyid = item.copyid, best_speed = item.best_speed, perfectRewards = item.perfect_reward_received };
            }
        }

        public void UpdateFairylandData(FairylandInfo info)
        {
            if (info == null)
            {
                return;
            }
            _fairylandInfo = info;
            m_fairyland.Clear();
            foreach (FairylandItem item in info.items)
            {
                m_fairyland[item.copyid] = new Challenge_FairylandItem { copyid = item.copyid, hp_percent = item.hp_percent, perfectRewards = item.perfect_reward_received };
            }
        }

        public void UpdateStruggleData(ContestInfo info)
        {
            if (info == null)
            {
                return;
            }
            _struggleInfo = info;
            m_struggle.Clear();
            foreach (ContestItem item in info.items)
            {
                m_struggle[item.copyid] = new Challenge_StruggleItem { copyid = item.copyid, max_group = item.max_group, perfectRewards = item.perfect_reward_received };
            }
        }

        /// <summary>The copy's record, or null when it was never played.</summary>
        public Challenge_TreasureItem GetTreasureItem(int copyId)
        {
            Challenge_TreasureItem item;
            m_treasure.TryGetValue(copyId, out item);
            return item;
        }

        public Challenge_FairylandItem GetFairyLandItem(int copyId)
        {
            Challenge_FairylandItem item;
            m_fairyland.TryGetValue(copyId, out item);
            return item;
        }

        public Challenge_StruggleItem GetStruggleItem(int copyId)
        {
            Challenge_StruggleItem item;
            m_struggle.TryGetValue(copyId, out item);
            return item;
        }
    }
}
