/*
 * Reports whether the player can still make a guild donation of the given type today. The day's
 * donation count must be below the configured limit. Then either the donation is the max type and
 * the player has the second month-card privilege, or the bag holds more than the donation's cost
 * item.
 */
using UnityEngine;
using GameModel;
using GameData;

namespace JalreRia
{
    //小红点条件 公会捐献 
    public class GuildDonateCondition : RedPointCondition
    {
        object _data;

        public GuildDonateCondition(object data, int templateId = 0)
            : base(templateId)
        {
            _data = data;
        }

        //检查是否满足红点条件
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            // The data must be a boxed EnDiscussType value.
            EnDiscussType type = (EnDiscussType)_data;
            int count = ModelLayer.Instance.guildMyModel._MyDiscussedTimes;

            var limit = DataLayer.Instance.miscData._nGuildDayDiscussLimit;
            if (count < limit)
            {
                if (type == EnDiscussType.max_discuss && ModelLayer.Instance.vipData.GetVipPrivilege(VipPrivilegeType.MONTHCARD_NUMBER_TWO))
                {
                    return true;
                }
                ItemData discussType = RewardData.GetItemData(DataLayer.Instance.guildTplData.GetGuildDonateByType(type).strConsume);
                // The comparison is strictly greater, so holding exactly the cost (100 items
                // against a cost of 100) does not light the dot.
                if (ModelLayer.Instance.bagModelData.getItemCount((int)discussType.m_nItemID) > discussType.count)
                {
                    return true;
                }

            }

            return false;
        }
    }

}
