/*
 * Shows a red point for one draw-count prize. It needs draw_total_count to reach the prize's
 * draw_count while that draw_count is not yet listed in awarded_count. ResetData replaces the
 * prize and the turn info so the object can be checked again.
 */
using System;
using GameModel;
using protocol;
using protocol.GateServer_CampaignTurn_cmd_t.SC;
namespace JalreRia
{
    internal class ActivityLuckTreasureCondition : RedPointCondition
    {
        CampaignTurnConf.CountPrizeInfo item;
        CampaignTurnInfo info;
        public ActivityLuckTreasureCondition(CampaignTurnConf.CountPrizeInfo prize, CampaignTurnInfo curInfo, int templateId = 0) : base(templateId)
        {
            item = prize;
            info = curInfo;
        }
        public void ResetData(CampaignTurnConf.CountPrizeInfo prize, CampaignTurnInfo curInfo)
        {
            item = prize;
            info = curInfo;
        }
        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            if (info.draw_total_count >= item.draw_count)
            {
                // A null awarded_count counts as an empty list.
                if (info.awarded_count == null || !info.awarded_count.Contains(item.draw_count))
                    return true;
            }
            return false;
        }
    }
}
