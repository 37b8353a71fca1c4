namespace Tableload
{
    /// <summary>A row of the BuddyBreakthrough table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyBreakthrough
    {
        public int m_nID;
        public int m_nBreakthroughLevel;
        public int m_nLevelLimit;
        public string m_strConsume;
        public string m_strICON;
        public string m_strName;
        public int m_nState;
        public string m_strAttr;
    }
}
