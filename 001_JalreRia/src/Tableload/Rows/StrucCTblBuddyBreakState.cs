namespace Tableload
{
    /// <summary>A row of the BuddyBreakState table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyBreakState
    {
        public int m_nID;
        public int m_nState;
        public int m_nskillLevel;
        public string m_strAttr;
        public string m_strBreakConsume;
        public string m_strstateName;
    }
}
