using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using protocol;
using Xunit;

namespace JalreRia.Tests
{
    // The copy progress lives in the shared ModelLayer and comes through the static Messenger.
    [Collection("ModelLayer")]
    public class PveTests
    {
        readonly PvmModel m_pvm;

        public PveTests()
        {
            ModelLayer.Clear();
            // The models listen from their creation, as they do from the game's start.
            m_pvm = ModelLayer.Instance.pvmModel;
        }

        static PlayerCopyInfo Group(int groupId, int copyId, int star, int times)
        {
            PlayerCopyInfo info = new PlayerCopyInfo { groupid = groupId };
            CopyItemInfo copy = new CopyItemInfo { copyid = copyId };
            copy.levels.Add(new CopyLevelInfo { copylevel = (int)NewCopyLevel.COPY_LEVEL_NOMAL, star = star, times = times });
            info.copys.Add(copy);
            return info;
        }

        // The login's copy reply (CopyAllInfo) opens chapters; the pass-stage task condition
        // that the factory makes for task 1001 ("2;10101") counts them.
        [Fact]
        public void CopyReplyUnlocksTheChaptersThePassStageConditionCounts()
        {
            PassStageTaskCondition condition = (PassStageTaskCondition)TaskConditionFactory.Instance().getConditionHandlerBytaskId(1001, 1);
            Assert.False(condition.IsUnlockChapter(1));

            Messenger.Broadcast(DgMsgID.CopyAllInfo, new List<PlayerCopyInfo> { Group(101, 10101, 11, 0) });

            Assert.True(condition.IsUnlockChapter(1));
            Assert.False(condition.IsUnlockChapter(2));
            Assert.Equal(1, m_pvm.GetSLevelInfo(10101, NewCopyLevel.Story).Value.star % 10);
        }

        // A pass-stage or western copy detail that names the first parameter fills it, and the
        // later ones keep their own places.
        [Fact]
        public void PassStageDetailFillsTheFirstParameterInItsPlace()
        {
            foreach (TaskCondition condition in new TaskCondition[] { new PassStageTaskCondition(), new CopyWestTaskCondition() })
            {
                condition.Create("2;10101;1", 1001, 1);
                condition.placeHolderArry_ = new[] { "p1", "p2", "p3" };
                condition.taskDetail_ = "{0}/{1}/{2}";

                Assert.Equal("2/10101/1", condition.dealDetailName());
            }
        }

        // The battle end screen lets a copy be fought again only while battles are left
        // (copy 10101 allows 3 a day); a sweep's reply (one group) updates the count.
        [Fact]
        public void BattleEndAllowsAnotherBattleOnlyWhileBattlesAreLeft()
        {
            UGUI_Battle_End end = new UGUI_Battle_End();
            Assert.False(end.IsCurCopyCanBattle(101, 10101, false));

            Messenger.Broadcast(DgMsgID.CopyAllInfo, new List<PlayerCopyInfo> { Group(101, 10101, 3, 1) });
            Assert.True(end.IsCurCopyCanBattle(101, 10101, false));

            Messenger.Broadcast(DgMsgID.DG_COPY_DATA_UPDATE, Group(101, 10101, 3, 3));
            Assert.False(end.IsCurCopyCanBattle(101, 10101, false));
        }

        // Copy 10201 can't be entered before the server's third day (CopyLimit row 3).
        [Fact]
        public void CopyLimitOfServerDaysStopsTheBattle()
        {
            long openTime = TimeUtil.OpenServerTimeStamp;
            try
            {
                Messenger.Broadcast(DgMsgID.CopyAllInfo, new List<PlayerCopyInfo> { Group(102, 10201, 0, 0) });
                UGUI_Battle_End end = new UGUI_Battle_End();
                TimeUtil.OpenServerTimeStamp = TimeUtil.TimeStamp - 86400 * 5;
                Assert.True(end.IsCurCopyCanBattle(102, 10201, false));

                TimeUtil.OpenServerTimeStamp = TimeUtil.TimeStamp;
                Assert.False(end.IsCurCopyCanBattle(102, 10201, false));
                string reason = "";
                Assert.True(ModelLayer.Instance.copyLimitModel.GetIsLimit(10201, ref reason));
            }
            finally
            {
                TimeUtil.OpenServerTimeStamp = openTime;
            }
        }

        // The struggle challenge's red point lights while a copy's best waves reach a normal
        // pass (CopyPrize 20101: 5 to 10) and its perfect reward is not taken.
        [Fact]
        public void StruggleRecordLightsTheDailyChallengeRedPointUntilItsRewardIsTaken()
        {
            ChallengeDailyStruggleCondition condition = new ChallengeDailyStruggleCondition(null);
            int num;
            Assert.False(condition.CheckCondition(out num));

            ContestInfo info = new ContestInfo { battle_times = 1, max_battle_times = 3 };
            info.items.Add(new ContestItem { copyid = 20101, max_group = 7 });
            ModelLayer.Instance.challengeModuleData.UpdateStruggleData(info);
            Assert.True(condition.CheckCondition(out num));
            Assert.Equal(2, ModelLayer.Instance.challengeModuleData.ContestTimes);

            ModelLayer.Instance.challengeModuleData.GetStruggleItem(20101).perfectRewards = true;
            Assert.False(condition.CheckCondition(out num));
        }
    }
}
