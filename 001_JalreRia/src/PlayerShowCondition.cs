/*
 * Decides the player-show red point for titles and head frames from the bag model. Each call scans
 * the designation list and the head-frame list for an item whose active_time is 0. The type chosen
 * at construction then selects which flag counts: All uses either, and the other two use their own
 * list. nun is always 0.
 */
using GameModel;
using GFramework;
using protocol;

namespace JalreRia
{
    public class PlayerShowCondition : RedPointCondition
    {
        /// <summary>
        /// Fixed at construction; picks which of the two scan results the check reports.
        /// </summary>
        private PlayerShowRedPointType redPointType;
        public PlayerShowCondition(PlayerShowRedPointType type ,int templateId = 0) : base(templateId)
        {
            redPointType = type;
        }

        public override bool CheckCondition(out int nun)
        {
            nun = 0;
            var titleItems = ModelLayer.Instance.bagModelData.GetDesignationList();
            var HeadFrameItems = ModelLayer.Instance.bagModelData.GetHeadFrameList();
            bool TitleRedPoint = false;
            if (titleItems.Count>0)
            {
                // Stops at the first title with active_time 0; an empty list leaves the flag
                // false.
                foreach (var VARIABLE in titleItems)
                {
                    if (VARIABLE.title.active_time == 0)
                    {
                        TitleRedPoint = true;
                        break;
                    }
                }
            }
            bool HeadFrameRedPoint = false;
            if (HeadFrameItems.Count > 0)
            {
                // Same scan for head frames, read through head_frame rather than title.
                foreach (var VARIABLE in HeadFrameItems)
                {
                    if (VARIABLE.head_frame.active_time == 0)
                    {
                        HeadFrameRedPoint = true;
                        break;
                    }
                }
            }

            // A value outside the three handled cases reaches the final false.
            switch (redPointType)
            {
                case PlayerShowRedPointType.All:
                    if (TitleRedPoint || HeadFrameRedPoint)
                    {
                        return true;
                    }
                    break;
                case PlayerShowRedPointType.Designation:
                    if (TitleRedPoint)
                    {
                        return true;
                    }
                    break;
                case PlayerShowRedPointType.HeadFrame:
                    if (HeadFrameRedPoint)
                    {
                        return true;
                    }
                    break;
            }

            
            return false;
        }
    }
}
