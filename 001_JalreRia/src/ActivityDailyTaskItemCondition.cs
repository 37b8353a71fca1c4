/*
 * Raises a red point when the mission given to refreshData has status 1; until refreshData is
 * called, or after it is given null, CheckCondition returns false.
 */
using protocol;

namespace JalreRia
{
    class ActivityDailyTaskItemCondition : RedPointCondition
    {
        MissionInfo missionInfo;
        public ActivityDailyTaskItemCondition(int templateId = 0) : base(templateId)
        {
        }
        public void refreshData ( MissionInfo data)
        {
            this.missionInfo = data;
           
        }
        /// <summary>
        /// nun is always set to 0; only the mission status decides the result.
        /// </summary>
        public override bool CheckCondition (out int nun)
        {
            nun = 0;
            if (missionInfo != null && missionInfo.status==1) {
                return true;
            }
            return false;
        }
       
    }
}
