/*
 * Reports whether any elite copy has reached three stars without its three-star reward being
 * received. It scans the elite group's copy dictionary and stops at the first match. A null group
 * gives false.
 */
using UnityEngine;

using GameModel;

namespace JalreRia
{
    //精英副本三星奖励可领取
    public class PeakSpiritCondition : RedPointCondition
    {
        public object data;
        public PeakSpiritCondition(object _data, int templateId = 0)
            : base(templateId)
        {
            data = _data;
        }

        //检查是否满足红点条件
        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var board = false;
            var eliteGroupData = ModelLayer.Instance.pvmModel.GetEliteGroupData();

            if (eliteGroupData != null)
            {
                foreach (var resulst in eliteGroupData.copyDic)
                {
                    // The stored star value is passed through GetStarLevel, and the result must be
                    // exactly 3.
                    if (resulst.Value.GetStarLevel(resulst.Value.levelInfo.star) == 3 && !resulst.Value.levelInfo.three_star_reward_received)
                    {
                        board = true;
                        break;
                    }
                }
            }
            return board;
        }

    }
}
