using System.Collections.Generic;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// The counting task condition that TaskConditionFactory registers for most types: the
    /// condition is "type;id;count" (e.g. "3;1001;5", five times of 1001), its last field being
    /// the count to reach.
    /// </summary>
    public class BugCardCondition : TaskCondition
    {
        /// <summary>"(current/target)", e.g. "(2/5)"; an empty count list logs and gives "".</summary>
        public override string dealShowNumCondition(List<int> reqCounts)
        {
            if (reqCounts.Count < 1)
            {
                LSLog.LogError("  reqCounts  count error taskId = " + task_id_);
                return "";
            }
            string target = conditionArry_.Length > 1 ? conditionArry_[conditionArry_.Length - 1] : "1";
            return string.Format("({0}/{1})", reqCounts[0], target);
        }

        /// <summary>
        /// The detail text with each placeholder filled in order (copy, npc and town names take
        /// the condition's id, p1 to p3 its fields); at least one argument is always given.
        /// </summary>
        public override string dealDetailName()
        {
            int id = 0;
            if (conditionArry_.Length > 1)
            {
                int.TryParse(conditionArry_[1], out id);
            }
            List<object> args = new List<object>();
            if (placeHolderArry_ != null)
            {
                foreach (string name in placeHolderArry_)
                {
                    if (name.Trim().Length > 0)
                    {
                        args.Add(convertHolderParam(name, id));
                    }
                }
            }
            if (args.Count == 0)
            {
                args.Add("");
            }
            return DataLayer.Instance.languageData.FormatLabel(taskDetail_, args);
        }
    }

    /// <summary>Use an item a number of times: "type;itemId;count".</summary>
    public class UseItemCondition : BugCardCondition
    {
    }
}
