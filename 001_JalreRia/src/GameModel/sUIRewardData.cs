/*
 * Carries the title, description, item list, button type and effect flag for one reward pop-up.
 */
using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>What the reward pop-up (UGUI_Rewards) shows.</summary>
    public struct sUIRewardData
    {
        public string title;
        public string decription;
        public List<ItemData> itemInfo;
        public int buttonType;
        public bool bShowEffect;
    }
}
