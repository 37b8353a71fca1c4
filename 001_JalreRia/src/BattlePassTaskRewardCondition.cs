/*
 * Decides whether any battle-pass task in one of the given tag groups has a reward ready to claim,
 * for a red-dot indicator. It reads the current season's pass id and then matches each player task
 * to the season's task config by mission id and group. For each match it compares the task's
 * progress with the requirement parsed from the config's condition string. The count output is
 * always zero.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameModel;

namespace JalreRia
{
    //小红点条件 用于判断是否有可领取的任务奖励
    public class BattlePassTaskRewardCondition : RedPointCondition
    {
        public List<BattlePassTaskTagType> tagList;

        public BattlePassTaskRewardCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            // The data is cast with as, so anything other than a tag list leaves tagList null and
            // the check returns false.
            tagList = _data as List<BattlePassTaskTagType>;
        }

        //检查是否满足红点条件
        public override bool CheckCondition(out int nun)
        {
            int id = battlePassData.GetSeasonBattlePassId();
            var battlePassInfo = battlePassData.GetBattlePassInfo(id);
            var battlePasstTask = battlePassData.GetBattlePassTaskConf(id);

            bool isCanReward = false;

            if (tagList != null)
            {
                foreach (var tagType in tagList)
                {
                    foreach (var task in battlePassInfo.tasks)
                    {
                        int missionId = task.mission.mission_id;
                        foreach (var taskConf in battlePasstTask.tasks)
                        {
                            if (missionId == taskConf.id && taskConf.group == (int)tagType)
                            {
                                string[] content = taskConf.condition.Split(';');
                                // The requirement is the last ';'-separated field of the
                                // condition; for example "x;y;10" gives 10.
                                int requireProgress = int.Parse(content[content.Length - 1]);
                                // Progress already spent on earlier claims is subtracted first.
                                // With a count of 25, a finish_count of 2 and a requirement of 10,
                                // 25 - 20 = 5, which is below 10, so nothing is claimable.
                                if (task.mission.progress.counts[0] - task.finish_count * requireProgress >= requireProgress)
                                {
                                    isCanReward = true;
                                    // This break leaves only the config loop, so later tasks are
                                    // still scanned, but once the flag is set it stays true.
                                    break;
                                }
                            }
                        }

                    }
                }
            }
            nun = 0;
            return isCanReward;
        }

        BattlePassData battlePassData
        {
            get { return ModelLayer.Instance.battlePassData; }
        }
    }
}
