/*
 * Lights the red dot when the month card of the given type has a positive daily reward count. The
 * stored int is cast to MonthCardType on each check.
 */
using UnityEngine;

using GameModel;

namespace JalreRia
{
    public class MallMonthCardCondition : RedPointCondition
    {
        private int m_type;
        public MallMonthCardCondition(int type, int templateId = 0)
            : base(templateId)
        {
            m_type = type;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;

            var isShow = false;

            if (vipData.GetMonthCardInfo((MonthCardType)m_type).daily_reward_count > 0)
            {
                isShow = true;
            }

            return isShow;
        }

        /// <summary>
        /// Reads the VIP model from ModelLayer on every access.
        /// </summary>
        public VIPData vipData
        {
            get { return ModelLayer.Instance.vipData; }
        }
    }
}
