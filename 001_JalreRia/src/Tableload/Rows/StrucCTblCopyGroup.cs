namespace Tableload
{
    /// <summary>A row of the CopyGroup table, keyed by m_nID.</summary>
    public partial class StrucCTblCopyGroup
    {
        public int m_nID;
        public int m_nGroupType;
        public string m_strGroupName;
        public string m_strStarRewards;
        public string m_strEliteStarRewards;
        public string m_strLevelLimit;
    }
}
