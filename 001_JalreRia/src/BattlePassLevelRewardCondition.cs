/*
 * Reports whether the current season's battle pass has level rewards still to claim, by comparing
 * its level with the recorded reward levels; nun is always 0.
 */
using GFramework;
using protocol;
using GameModel;

namespace JalreRia
{
    public class BattlePassLevelRewardCondition : RedPointCondition
    {
        public BattlePassLevelRewardCondition(int templateId = 0) : base(templateId)
        {
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            var battlePassId = battlePassData.GetSeasonBattlePassId();
            var battlePassInfo = battlePassData.GetBattlePassInfo(battlePassId);

            // With quality below 1 only the common reward level counts: level 5, common 5, extra 2
            // gives false at quality 0 but true at quality 1.
            if (battlePassInfo.quality < 1)
            {
                return battlePassInfo.level > battlePassInfo.common_reward_level;
            }
            return battlePassInfo.level > battlePassInfo.common_reward_level || battlePassInfo.level > battlePassInfo.extra_reward_level;
        }

        private BattlePassData battlePassData => ModelLayer.Instance.battlePassData;
    }
}
