/*
 * Shows progress as "(current/target)", with current taken from the first entry of reqCounts and
 * target from condition field 1. An empty list logs an error and returns an empty string.
 */
using System;
using System.Collections.Generic;
using GameData;

namespace JalreRia
{
    public class DrawCardTaskCondition : PassStageTaskCondition
    {

        public override string dealShowNumCondition(List<int> reqCounts)
        {
            if (reqCounts.Count < 1)
            {
                LSLog.LogError("  reqCounts  count error taskId = " + task_id_.ToString());
                return "";
            }

            int curValue = reqCounts[0];
            return string.Format("({0}/{1})", curValue, conditionArry_[1]);

        }

    }
}
