using System.Collections.Generic;
using protocol;

namespace GameData
{
    /// <summary>
    /// A copy's progress at one difficulty: the stars won (a code: 0 none; 11, 12, 13 one star;
    /// 212, 213, 223 two stars; 3 all three), the battles fought, and whether the three-star
    /// reward was taken.
    /// </summary>
    public struct sLevelInfo
    {
        public int copyLevel;
        public int star;
        public int times;
        public bool three_star_reward_received;
    }

    /// <summary>A star goal of a copy as the stage screens show it.</summary>
    public partial class StarCondition
    {
        public string title = "";
        public string description = "";
    }

    /// <summary>The player's progress in one copy, at each difficulty opened.</summary>
    public partial class CopyData
    {
        public int copyId;
        public int groupId;
        public List<sLevelInfo> copyLevelInfos = new List<sLevelInfo>();

        /// <summary>The progress at the copy's first difficulty (empty when none is open).</summary>
        public sLevelInfo levelInfo
        {
            get { return copyLevelInfos.Count > 0 ? copyLevelInfos[0] : new sLevelInfo(); }
        }

        /// <summary>The level code the lists use: the default level counts as normal.</summary>
        public static int LevelKey(int level)
        {
            return level == (int)NewCopyLevel.NCopyDefault ? (int)NewCopyLevel.COPY_LEVEL_NOMAL : level;
        }

        /// <summary>The progress at the difficulty, or null when it is not open.</summary>
        public sLevelInfo? GetLevelInfo(NewCopyLevel level)
        {
            int key = LevelKey((int)level);
            foreach (sLevelInfo info in copyLevelInfos)
            {
                if (LevelKey(info.copyLevel) == key)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>The three-star reward of the copy's first difficulty was taken.</summary>
        public bool IsThreeStarRewardGetted()
        {
            return levelInfo.three_star_reward_received;
        }

        /// <summary>Battles fought at the difficulty (0 when it is not open).</summary>
        public int GetBattleTime(NewCopyLevel level)
        {
            sLevelInfo? info = GetLevelInfo(level);
            return info.HasValue ? info.Value.times : 0;
        }

        /// <summary>How many stars a star code stands for: its first digit (3 is all three).</summary>
        public int GetStarLevel(int star)
        {
            if (star <= 0)
            {
                return 0;
            }
            while (star >= 10)
            {
                star /= 10;
            }
            return System.Math.Min(star, 3);
        }

        public static CopyData FromInfo(int groupId, CopyItemInfo info)
        {
            CopyData data = new CopyData { copyId = info.copyid, groupId = groupId };
            foreach (CopyLevelInfo level in info.levels)
            {
                data.copyLevelInfos.Add(new sLevelInfo
                {
                    copyLevel = level.copylevel,
                    star = level.star,
                    times = level.times,
                    three_star_reward_received = level.three_star_reward_received,
                });
            }
            return data;
        }
    }

    /// <summary>
    /// The player's progress in one copy group (chapter): the copies opened, by copy id, and the
    /// star chests claimed.
    /// </summary>
    public partial class GroupItemData
    {
        public int groupId;
        public Dictionary<int, CopyData> copyDic = new Dictionary<int, CopyData>();
        public List<GroupReward> rewardchest = new List<GroupReward>();

        /// <summary>Copies opened in the group.</summary>
        public int openCount
        {
            get { return copyDic.Count; }
        }

        /// <summary>The player's progress in the table's group (null when the player has not opened it).</summary>
        public static implicit operator GroupItemData(TblGroupData group)
        {
            if (group == null)
            {
                return null;
            }
            GroupItemData data;
            GameModel.ModelLayer.Instance.pvmModel.GetGroupData(group.groupId, out data);
            return data;
        }

        public bool GetCopyData(int copyId, out CopyData data)
        {
            return copyDic.TryGetValue(copyId, out data);
        }

        /// <summary>Stars won in the group at the difficulty.</summary>
        public int GetStarNum(NewCopyLevel level)
        {
            int sum = 0;
            foreach (CopyData copy in copyDic.Values)
            {
                sLevelInfo? info = copy.GetLevelInfo(level);
                if (info.HasValue)
                {
                    sum += copy.GetStarLevel(info.Value.star);
                }
            }
            return sum;
        }

        /// <summary>
        /// The furthest copy opened at the difficulty: the last copy of the group's table order
        /// that has progress there; 0 when none is open.
        /// </summary>
        public int GetLastCopyID(NewCopyLevel level)
        {
            int last = 0;
            foreach (int copyId in DataLayer.Instance.pvmData.GetTblCopyByGroupId(groupId))
            {
                CopyData copy;
                if (copyDic.TryGetValue(copyId, out copy) && copy.GetLevelInfo(level).HasValue)
                {
                    last = copyId;
                }
            }
            return last;
        }

        /// <summary>The star chest of the difficulty and 1-based index was claimed.</summary>
        public bool IsChestClaimed(NewCopyLevel level, int index)
        {
            int key = CopyData.LevelKey((int)level);
            foreach (GroupReward reward in rewardchest)
            {
                if (CopyData.LevelKey(reward.level) == key && reward.index == index)
                {
                    return true;
                }
            }
            return false;
        }

        public static GroupItemData FromInfo(PlayerCopyInfo info)
        {
            GroupItemData data = new GroupItemData { groupId = info.groupid };
            foreach (CopyItemInfo copy in info.copys)
            {
                data.copyDic[copy.copyid] = CopyData.FromInfo(info.groupid, copy);
            }
            data.rewardchest.AddRange(info.rewardchest);
            return data;
        }
    }
}
