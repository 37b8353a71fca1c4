namespace Tableload
{
    /// <summary>A row of the FightSoulScoreStar table, keyed by m_nID.</summary>
    public partial class StrucCTblFightSoulScoreStar
    {
        public int m_nID;
        public int m_nItemId;
        public int m_nLevel;
        public int m_nLevelUpConsumeNum;
        public int m_nStar;
        public int m_nStarUpConsumeNum;
        public string m_strLevelAttr;
        public string m_strStarAttr;
    }
}
