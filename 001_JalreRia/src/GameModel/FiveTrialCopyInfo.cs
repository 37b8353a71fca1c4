using System.Collections.Generic;
using GameData;
using Tableload;

namespace GameModel
{
    /// <summary>One stage of an element's trial as the trial screens show it (from the FiveTrial table).</summary>
    public partial class FiveTrialCopyInfo
    {
        /// <summary>The trial id (the server's key of the stage).</summary>
        public int id;
        public int copyId;
        public FiveElements element;
        public int bossId;
        public string bossName = "";
        public string desc = "";
        /// <summary>Team members of the counter element the stage asks for (0: none).</summary>
        public int counts;
        public List<ItemData> firstPrizes = new List<ItemData>();
        public List<ItemData> normalPrizes = new List<ItemData>();

        public FiveTrialCopyInfo()
        {
        }

        public FiveTrialCopyInfo(StrucCTblFiveTrial row)
        {
            id = row.m_nTrialId;
            copyId = row.m_nCopyID;
            element = (FiveElements)row.m_nElement;
            bossId = row.m_nBossID;
            bossName = row.m_strBossName ?? "";
            desc = row.m_strDesc ?? "";
            counts = row.m_nCounts;
            firstPrizes = RewardData.GetListItems(row.m_strFirstPrize);
            normalPrizes = RewardData.GetListItems(row.m_strNormalPrize);
        }
    }
}
