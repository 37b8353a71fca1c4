/*
 * Shows progress for a buddy upgrade-level task as a "(current/1)" string and keeps the stage-pass
 * detail text it inherits.
 */
using System.Collections.Generic;
using UnityEngine;

using GameData;
using GameModel;

namespace JalreRia
{
    public class BuddyUpgradeLevelTaskCondition : PassStageTaskCondition
    {
        /// <summary>
        /// Always shows a target of 1: reqCounts [0] gives "(0/1)" and [1] gives "(1/1)". An empty
        /// list logs an error and returns "".
        /// </summary>
        public override string dealShowNumCondition(List<int> reqCounts)
        {
            if (reqCounts.Count < 1)
            {
                LSLog.LogError("  reqCounts  count error taskId = " + task_id_);
                return "";
            }
            int curCount = reqCounts[0];
            return string.Format("({0}/1)", curCount);
        }
    }
}
