/*
 * Decides whether one fund reward tier should show a red point. A tier qualifies once curIndex
 * reaches its index, and its index must also be above freeIndex on the free track or above
 * deluxeIndex on the other track. ResetData swaps in a new tier and fund so the same object can be
 * checked again.
 */
using GameModel;
using ItemInfo = protocol.CampaignFundConf.ItemInfo;
namespace JalreRia
{
    internal class ActivityFunDevelopCondition : RedPointCondition
    {
        ActivityFunDevelopConditionType type;
        ItemInfo item;
        FundInfo info;
        public ActivityFunDevelopCondition(ActivityFunDevelopConditionType type,ItemInfo item, FundInfo info, int templateId = 0) : base(templateId)
        {
            this.type = type;
            this.item = item;
            this.info = info;
        }
        public void ResetData(ItemInfo item, FundInfo info)
        {
            this.item = item;
            this.info = info;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            if (type == ActivityFunDevelopConditionType.Free)
            {
                // Example: curIndex 5 and freeIndex 3 give true for item.index 4, and false for
                // item.index 3.
                if (info.curIndex >= item.index && item.index > info.freeIndex)
                    return true;
            }
            else
            {
                // A fundType of 0 ends the non-free track with false before any index is compared.
                if (info.fundType == 0)
                    return false;
                bool das = info.deluxeIndex >= item.index;
                if (info.curIndex >= item.index && !das)
                    return true;
            }
            return false;

        }
    }
}
