/*
 * Decides whether any break-task reward of one hero can be claimed. The hero's grade selects the
 * task rows. Tasks whose m_nTaskId is already in the hero's received list are skipped. An
 * unclaimed task qualifies by type: type 1 by the hero's eCount_BOWL stage reaching the threshold,
 * and type 2 by the total of finished training bits reaching it. The first qualifying task returns
 * true, and other task types never qualify.
 */
using GameData;
using GameModel;
using System.Collections.Generic;
using Tableload;

namespace JalreRia
{
    /// <summary>
    /// 武将红点：武将突破奖励
    /// 有可领取的突破全奖励，特批奖励，则显示红点
    /// </summary>
    public class RoleTrainStateAwardsCondition : RedPointCondition
    {
        private object _data;
        public RoleTrainStateAwardsCondition(object data, int templateId = 0) : base(templateId)
        {
            _data = data;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            int templateId = (int)_data;
            bool ishavestateaward = false;
            int state = ModelLayer.Instance.heroModel.GetAttrValueInt(templateId, AttrID.eCount_BOWL);
            GameData.BuddyJH Buddydata = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateId);
            if (Buddydata == null)
            {
                return false;
            }
            // Task rows are shared by all heroes of the same grade, and they are read from the
            // table manager rather than the role data.
            List<StrucCTblBuddyBreakStateTask> stateList = tablemgr.Instance.g_oTblBuddyBreakStateTask.Get((int)Buddydata.grade);

            List<int> receivelist = ModelLayer.Instance.heroModel.GetBuddyBreakTaskList(templateId);
            if (receivelist == null)
            {
                return false;
            }
            for (int i = 0; i < stateList.Count; i++)
            {
                if (!receivelist.Contains(stateList[i].m_nTaskId))
                {
                    // The task condition is stored as text, and int.Parse throws FormatException
                    // if it is not a plain integer.
                    int tnum = int.Parse(stateList[i].m_strTaskCond);
                    // This starts at zero for each task, so counts from an earlier type 2 task do
                    // not carry over.
                    int unlockNum = 0;
                    if (stateList[i].m_nTaskType == 1)
                    {
                        if (state >= tnum)
                        {
                            ishavestateaward = true;
                            break;
                        }


                    }
                    else if (stateList[i].m_nTaskType == 2)
                    {
                        // Every stage from 1 up to the current one adds its bits, using the same
                        // per-stage attribute layout as the training checks.
                        for (int ii = 1; ii <= state; ii++)
                        {
                            int learnon = ModelLayer.Instance.heroModel.GetAttrValueInt(templateId, (AttrID)((int)AttrID.eCount_BREAKSTAGE1 + ii));
                            // Counts the 1 bits through the binary string: 13 gives "1101", which
                            // splits into four pieces, so 3 trainings are done.
                            int temvalue = System.Convert.ToString(learnon, 2).Split('1').Length - 1;
                            unlockNum += temvalue;
                        }
                        if (unlockNum >= tnum)
                        {
                            ishavestateaward = true;
                            break;
                        }
                    }
                }
            }
            return ishavestateaward;
        }
    }
}
