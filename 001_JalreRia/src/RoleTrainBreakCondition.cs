/*
 * Decides whether the break red point shows for one hero at one stage. The hero must be owned (a
 * nonzero guid), and its eCount_BOWL value must equal the stage given as _state. A break-state row
 * for stage + 1 must exist, eCount_BALL must be at least 9, and the bag must hold every item
 * listed in that row's m_strBreakConsume. Any other stage returns false at once, and nun is always
 * 0.
 */
using System.Collections.Generic;
using GameData;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// 武将红点：突破,满足条件红点即显示：
    /// 历练满，突破材料足够，可以点击
    /// </summary>
    public class RoleTrainBreakCondition : RedPointCondition
    {
        private object _data;
        private object _state;
        public RoleTrainBreakCondition(object data, object state, int templateId = 0) : base(templateId)
        {
            _data = data;
            _state = state;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            int temid = (int)_data;
            if (ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(temid) == 0L)
            {
                return false;

            }
            int breakState = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BOWL);


            int stateid = (int)_state;
            bool ishavebreakstage = false;
            // Only the hero's current stage can show this point, because the next break is read
            // from stateid + 1.
            if (stateid == breakState)
            {
                if (DataLayer.Instance.roleData.GetTblBuddyBreakState(stateid + 1) == null)
                {
                    return false;
                }
                // This sets the candidate result, and the item loop below can only clear it, so an
                // eCount_BALL under 9 never shows the point, however many items the bag holds.
                if (ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BALL) >= 9 && breakState == stateid)
                {
                    ishavebreakstage = true;
                }
                Tableload.StrucCTblBuddyBreakState breakDataSate = DataLayer.Instance.roleData.GetTblBuddyBreakState(stateid + 1);
                if (breakDataSate != null)
                {
                    // A null item list skips the material check and leaves the eCount_BALL result
                    // as it stands.
                    List<ItemData> breakReward = RewardData.GetListItems(breakDataSate.m_strBreakConsume);
                    if (breakReward != null)
                    {
                        for (int i = 0; i < breakReward.Count; i++)
                        {
                            // One short item clears the result and stops the loop; the remaining
                            // items are not checked.
                            if (ModelLayer.Instance.bagModelData.getItemCount(breakReward[i].m_nItemID) < breakReward[i].count)
                            {
                                ishavebreakstage = false;
                                break;
                            }
                        }
                    }
                }

            }
            else
            {
                return false;
            }

            return ishavebreakstage;
        }
    }
}
