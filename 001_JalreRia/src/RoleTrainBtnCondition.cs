/*
 * Decides the red point on one training or breakthrough button of one owned hero at one stage
 * (_state). The owned check and the stage check run first: a stage above the hero's eCount_BOWL
 * value returns false. _trainid and _breaklevel then select the checks. When _trainid is 0, the
 * next breakthrough at the current stage is checked. When _breaklevel is 0, the single training
 * row _trainid is checked. Each block can only clear the result or return false. When both are 0,
 * both blocks run and must both pass. When neither is 0, an owned hero at a reachable stage gets
 * true.
 */
using System.Collections.Generic;
using GameData;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// 武将红点：武将历练,满足任一条件红点即显示：
    /// 1、历练未满，金币、物品条件足够，可以点击武将历练，显示红点
    /// 2、历练满，突破材料足够，可以点击突破，显示红点
    /// </summary>
    public class RoleTrainBtnCondition : RedPointCondition
    {
        private object _data;
        private object _state;
        /// <summary>
        /// Breakthrough level that this button stands for; it is compared with the hero's
        /// eCount_BALL only when _trainid is 0.
        /// </summary>
        private int _breaklevel;
        /// <summary>
        /// Training row id; 0 selects the breakthrough check instead of a training row.
        /// </summary>
        private int _trainid;
        public RoleTrainBtnCondition(object data, object state,int breaklevel,int trainid, int templateId = 0) : base(templateId)
        {
            _data = data;
            _state = state;
            _breaklevel = breaklevel;
            _trainid = trainid;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            // Starts as true, and every later check can only clear it or return false early.
            bool ishave = true;
            int temid = (int)_data;
            if (ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(temid) == 0L)
            {
                return false;
            }

            int stateid = (int)_state;
            int breakState = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BOWL);
            if (breakState < stateid)
            {
                return false;
            }
            if(_trainid==0)
            {
                // The breakthrough branch only applies at the hero's current stage, and any
                // earlier stage returns false.
                if (breakState == stateid)
                {
                    int breaklevel = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BALL);
                    // An eCount_BALL of 9 clears the result, but the table lookup below still
                    // runs.
                    if (breaklevel == 9)
                    {
                        ishave = false;
                    }
                    // A button more than one level ahead is not reachable yet: with eCount_BALL 3,
                    // a _breaklevel of 5 returns false and a _breaklevel of 4 goes on.
                    if(_breaklevel>breaklevel+1)
                    {
                        return false;
                    }
                    // The next breakthrough row is keyed by the current stage and eCount_BALL + 1.
                    // A null row clears the result.
                    Tableload.StrucCTblBuddyBreakthrough breakData = DataLayer.Instance.roleData.GetStrucCTblBuddyBreakthrough(breakState, breaklevel + 1);
                    if (breakData == null)
                    {
                        ishave = false;
                    }
                    else
                    {
                        List<ItemData> breakReward = RewardData.GetListItems(breakData.m_strConsume);
                        // This loop does not break early, so each item is checked. One short item
                        // is enough to clear the result.
                        for (int i = 0; i < breakReward.Count; i++)
                        {
                            if (ModelLayer.Instance.bagModelData.getItemCount(breakReward[i].m_nItemID) < breakReward[i].count)
                            {
                                ishave = false;
                            }
                        }
                        // Materials alone are not enough: the breakthrough system must also be
                        // open.
                        if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ID_BUDDY_BREAK))
                        {
                            ishave = false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            if(_breaklevel==0)
            {
                int curbreaklevel = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BALL);
                Tableload.StrucCTblBuddyLiLian TblLilianList = DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(_trainid, temid);
                // An unknown training row for this hero returns false outright, rather than only
                // clearing the result.
                if (TblLilianList==null)
                {
                    return false;
                }
                    // Completed training for this stage is kept as bits in the attribute
                    // eCount_BREAKSTAGE1 + stateid.
                    int learnon = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, (AttrID)((int)AttrID.eCount_BREAKSTAGE1 + stateid));
                    // Rows are numbered across stages, and three ids per stage come before this
                    // one. For example, m_nID 7 at stage 3 gives bit 7 − 3×2 = 1.
                    int pos = TblLilianList.m_nID - 3 * (stateid - 1);
                    // A zero bit means this training is not done yet. A set bit clears the result,
                    // because there is nothing to do.
                    if (DataLayer.Instance.roleData.GetBitInt64(learnon, pos) == 0)
                    {
                        // At an earlier stage, materials alone decide the result.
                        if (stateid < breakState)
                        {
                            if (DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(_trainid, temid) == null)
                            {
                                return false;
                            }
                            List<ItemData> breakReward = RewardData.GetListItems(TblLilianList.m_strConsume);
                            for (int ii = 0; ii < breakReward.Count; ii++)
                            {
                                if (ModelLayer.Instance.bagModelData.getItemCount(breakReward[ii].m_nItemID) < breakReward[ii].count)
                                {
                                    ishave = false;
                                    break;
                                }
                            }
                        }
                        else if (stateid == breakState)
                        {
                            Tableload.StrucCTblBuddyLiLian Tab = DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(TblLilianList.m_nID, temid);
                            if (Tab == null)
                            {
                                return false;
                            }
                            // At the current stage, the row's m_nPos must not exceed eCount_BALL:
                            // m_nPos 4 with eCount_BALL 3 clears the result before the materials
                            // are checked.
                            if (Tab.m_nPos <= curbreaklevel)
                            {
                                List<ItemData> breakReward = RewardData.GetListItems(TblLilianList.m_strConsume);
                                for (int ii = 0; ii < breakReward.Count; ii++)
                                {
                                    if (ModelLayer.Instance.bagModelData.getItemCount(breakReward[ii].m_nItemID) < breakReward[ii].count)
                                    {
                                        ishave = false;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                ishave = false;
                            }
                        }
                        else
                        {
                            ishave = false;
                        }
                    }
                    else
                    {
                        ishave = false;
                    }
            }
            return ishave;
        }
    }
}
