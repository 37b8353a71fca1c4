namespace Tableload
{
    /// <summary>A row of the CopyLevelInfo table, keyed by m_nID.</summary>
    public partial class StrucCTblCopyLevelInfo
    {
        public int m_nID;
        public string m_strStar;
        public int m_nCopyID;
        public int m_nLevel;
        public long m_lFightScore;
        public string m_strStageClearBonus;
        public string m_strFirstStageClearBonus;
    }
}
