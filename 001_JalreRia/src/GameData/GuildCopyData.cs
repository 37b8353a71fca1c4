using System.Collections.Generic;

namespace GameData
{
    /// <summary>A progress chest of a guild copy: its index and whether the player took it (1).</summary>
    public partial class GuildProgressRewardData
    {
        public int index;
        public int hasGet;
    }

    /// <summary>The guild's state in one guild copy: damage progress (0..10000) and the chests taken.</summary>
    public partial class GuildCopyData
    {
        public int copyId;
        /// <summary>Damage dealt, 0..10000 (10000: the boss is down).</summary>
        public int progress;
        /// <summary>A looping copy restarts, so its chests don't follow the progress.</summary>
        public bool isloop;
        public List<GuildProgressRewardData> progressRewards = new List<GuildProgressRewardData>();

        /// <summary>True when the chest of the index has been taken.</summary>
        public bool HaveGetCopyRewardByIndex(int index)
        {
            for (int i = 0; i < progressRewards.Count; i++)
            {
                if (progressRewards[i].index == index)
                {
                    return progressRewards[i].hasGet == 1;
                }
            }
            return false;
        }

        /// <summary>Takes the chests' state of a response.</summary>
        public void UpdateProgressRewardData(List<protocol.ProgressRewardInfo> rewards)
        {
            foreach (protocol.ProgressRewardInfo r in rewards)
            {
                SetProgressReward(r.index, r.has_get == 1);
            }
        }

        /// <summary>Sets whether the chest of the index has been taken.</summary>
        public void SetProgressReward(int index, bool hasGet)
        {
            for (int i = 0; i < progressRewards.Count; i++)
            {
                if (progressRewards[i].index == index)
                {
                    progressRewards[i].hasGet = hasGet ? 1 : 0;
                    return;
                }
            }
            progressRewards.Add(new GuildProgressRewardData { index = index, hasGet = hasGet ? 1 : 0 });
        }
    }
}
