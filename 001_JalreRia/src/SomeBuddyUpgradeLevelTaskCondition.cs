/*
 * Shows progress toward upgrading a number of buddies, with the target taken from the task's
 * condition string.
 */
using System.Collections.Generic;
using GameData;

namespace JalreRia
{
    public class SomeBuddyUpgradeLevelTaskCondition : PassStageTaskCondition
    {
        public override string dealShowNumCondition(List<int> reqCounts)
        {
            if (reqCounts.Count < 1)
            {
                LSLog.LogError("  reqCounts  count error taskId = " + task_id_);
                return "";
            }
            int curCount = reqCounts[0];
            // The target is the raw second condition field. With reqCounts [2] and condition
            // "7;5", the text is "(2/5)". That field must exist or the indexing throws.
            return string.Format("({0}/{1})", curCount, conditionArry_[1]);
        }
    }
    
}
