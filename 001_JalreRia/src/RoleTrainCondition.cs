/*
 * Decides the training red point for one owned hero at one stage (_state). It tries three routes
 * in order and returns true at the first that passes. At the current stage only, it first checks
 * the next breakthrough (row for eCount_BALL + 1, materials, system open). It then checks the
 * stage break (eCount_BALL at least 9 and the materials in the stage + 1 break-state row). Last,
 * for the current or an earlier stage, it checks every training row of that stage for one that is
 * undone, reachable and affordable. A stage above eCount_BOWL returns false.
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
    public class RoleTrainCondition : RedPointCondition
    {
        private object _data;
        private object _state;
        public RoleTrainCondition(object data,object state, int templateId = 0) : base(templateId)
        {
            _data = data;
            _state = state;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            // Starts as true; each route either returns true or leaves this flag for the next
            // route to reset or read.
            bool ishave = true;
            int temid = (int)_data;
            if(ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(temid)==0L)
            {
                return false;
            }

            int stateid = (int)_state;
            int breakState = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BOWL);
            if(breakState<stateid)
            {
                return false;
            }

            // The two break routes apply only at the hero's current stage, and an earlier stage
            // goes straight to the training rows.
            if(breakState==stateid)
            {
                int breaklevel = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BALL);
                // An eCount_BALL of 9 rules out the breakthrough route, but the lookup below still
                // runs.
                if (breaklevel == 9)
                {
                    ishave = false;
                }
                Tableload.StrucCTblBuddyBreakthrough breakData = DataLayer.Instance.roleData.GetStrucCTblBuddyBreakthrough(breakState, breaklevel + 1);
                if (breakData == null)
                {
                    ishave = false;
                }
                else
                {
                    List<ItemData> breakReward = RewardData.GetListItems(breakData.m_strConsume);
                    // This loop does not stop early; one short item clears the flag.
                    for (int i=0;i< breakReward.Count;i++)
                    {
                        if(ModelLayer.Instance.bagModelData.getItemCount(breakReward[i].m_nItemID) < breakReward[i].count)
                        {
                            ishave = false;
                        }
                    }
                    if(!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ID_BUDDY_BREAK))
                    {
                        ishave = false;
                    }
                }
                // The breakthrough route passed, so the stage break and the training rows are not
                // checked.
                if(ishave)
                {
                    return ishave;
                }
                bool ishavebreakstage = false;
                // No break-state row for the next stage clears the flag, so the training rows are
                // checked next.
                if (DataLayer.Instance.roleData.GetTblBuddyBreakState(stateid + 1) ==null)
                {
                    ishave = false;
                }
                else
                {
                    // The stage break needs eCount_BALL of at least 9 at the current stage, and
                    // the loop below can only clear it.
                    if (ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BALL) >= 9 && breakState == stateid)
                    {
                        ishavebreakstage = true;
                    }
                    Tableload.StrucCTblBuddyBreakState breakDataSate = DataLayer.Instance.roleData.GetTblBuddyBreakState(stateid+1);
                    if(breakDataSate!=null)
                    {
                        List<ItemData> breakReward = RewardData.GetListItems(breakDataSate.m_strBreakConsume);
                        if(breakReward!= null)
                        {
                            for (int i = 0; i < breakReward.Count; i++)
                            {
                                if (ModelLayer.Instance.bagModelData.getItemCount(breakReward[i].m_nItemID) < breakReward[i].count)
                                {
                                    ishavebreakstage = false;
                                    break;
                                }
                            }
                        }
                    }

                    // The stage-break result replaces the flag, so the training rows are reached
                    // only when this route fails.
                    ishave = ishavebreakstage;
                }
                if (ishave)
                {
                    return ishave;
                }
            }

            int curbreaklevel = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, AttrID.eCount_BALL);
            List<Tableload.StrucCTblBuddyLiLian> TblLilianList = DataLayer.Instance.roleData.GetStrucTblLilianList(stateid, temid);
            // Each row starts fresh at true. The first row that passes returns true, and otherwise
            // the flag keeps the last row's result.
            for (int i = 0; i < TblLilianList.Count; i++)
            {
                ishave = true;
                // An unknown row clears the flag. Every later step can only clear it, so that row
                // cannot pass.
                if (DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(TblLilianList[i].m_nID, temid) == null)
                {
                    ishave = false;
                }
                int learnon = ModelLayer.Instance.heroModel.GetAttrValueInt(temid, (AttrID)((int)AttrID.eCount_BREAKSTAGE1 + stateid));
                // Turns the cross-stage row id into a bit within this stage's attribute. For
                // example, m_nID 5 at stage 2 gives 5 − 3 = 2.
                int pos = TblLilianList[i].m_nID - 3 * (stateid - 1);
                // A zero bit means this training is not done. A set bit means it is done, so it
                // gives no red point.
                if (DataLayer.Instance.roleData.GetBitInt64(learnon, pos) == 0)
                {
                    // At an earlier stage, only the row's materials matter.
                    if (stateid < breakState)
                    {
                        if (DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(TblLilianList[i].m_nID, temid) == null)
                        {
                            ishave = false;
                        }
                        List<ItemData> breakReward = RewardData.GetListItems(TblLilianList[i].m_strConsume);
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
                        Tableload.StrucCTblBuddyLiLian Tab= DataLayer.Instance.roleData.GetStrucCTblBuddyLiLianInfo(TblLilianList[i].m_nID, temid);
                        if(Tab==null)
                        {
                            ishave = false;
                        }
                        // At the current stage, the row also needs m_nPos no greater than
                        // eCount_BALL. With eCount_BALL 2, a row with m_nPos 3 fails before its
                        // materials are checked.
                        if (Tab != null && Tab.m_nPos <= curbreaklevel)
                        {
                            List<ItemData> breakReward = RewardData.GetListItems(TblLilianList[i].m_strConsume);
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
                if (ishave)
                {
                    return ishave;
                }
            }
            // With rows present this is false. With an empty row list it is still true at an
            // earlier stage, and false at the current stage, where the break routes left it false.
            return ishave;
        }
    }
}
