/*
 * Signals the challenge root red point when at least one of three challenge entries is open in
 * systemOpenModel and missing from the visited set; nun is always 0.
 */
using System;
using GFramework;
using GameModel;
using GameData;

namespace JalreRia
{
    public class ChallengeRootCondition:RedPointCondition
    {
        public ChallengeRootCondition(int templateId = 0) : base(templateId)
        {
            
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            ENSystemID systemId1 = (ENSystemID) 8001;
            ENSystemID systemId2 = (ENSystemID) 8002;
            ENSystemID systemId3 = (ENSystemID) 8003;
            // Visited ids 1, 2 and 9 pair with systems 8001, 8002 and 8003; because of &&, the
            // open check runs only for an unvisited entry.
            bool type1 = !ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains(1) &&  ModelLayer.Instance.systemOpenModel.IsSystemOpen(systemId1);
            bool type2 = !ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains(2) && ModelLayer.Instance.systemOpenModel.IsSystemOpen(systemId2);
            bool type3 = !ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains(9) && ModelLayer.Instance.systemOpenModel.IsSystemOpen(systemId3);
            if (type1 || type2 || type3)
            {
                return true;
            }
            return false;
        }
    }
}
