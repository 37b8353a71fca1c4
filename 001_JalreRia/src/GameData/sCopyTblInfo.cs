using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>
    /// A copy's row of the Copy table as the stage screens read it: daily battles, level needed,
    /// its rooms ("roomId;roomId"), rewards (first clear, every clear, three stars), star rule text
    /// and its index label.
    /// </summary>
    public partial class sCopyTblInfo
    {
        public int battleMax;
        public int reqLevel;
        public string allRoom = "";
        public string starStr = "";
        public string strIndex = "";
        public List<ItemData> stageClearBonus = new List<ItemData>();
        public List<ItemData> firstStageClearBonus = new List<ItemData>();
        public List<ItemData> threeStarRewardPrizes = new List<ItemData>();

        static List<ItemData> Items(string s)
        {
            // "0" or empty means no reward.
            if (string.IsNullOrEmpty(s) || s == "0")
            {
                return new List<ItemData>();
            }
            return RewardData.GetListItems(s) ?? new List<ItemData>();
        }

        public static sCopyTblInfo FromRow(StrucCTblCopy row)
        {
            return new sCopyTblInfo
            {
                battleMax = row.m_nBattleMax,
                reqLevel = row.m_nLevelReq,
                allRoom = string.IsNullOrEmpty(row.m_strAllRoom) ? row.m_nFirstRoom.ToString() : row.m_strAllRoom,
                starStr = row.m_strStarStr ?? "",
                strIndex = row.m_strIndex ?? "",
                stageClearBonus = Items(row.m_strStageClearBonus),
                firstStageClearBonus = Items(row.m_strFirstStageClearBonus),
                threeStarRewardPrizes = Items(row.m_strThreeStarPrize),
            };
        }
    }
}

namespace GameData
{
    /// <summary>A copy's team bonus: attribute id to value ("attrId;value|...").</summary>
    public partial class sCopyTeamPropExtra
    {
        public Dictionary<int, int> teamPropExtra = new Dictionary<int, int>();

        /// <summary>The bonus of the column, or null when it is empty.</summary>
        public static sCopyTeamPropExtra Parse(string s)
        {
            if (string.IsNullOrEmpty(s) || s == "0")
            {
                return null;
            }
            return new sCopyTeamPropExtra { teamPropExtra = EquipTplData.AttrDic(s) };
        }
    }
}
