namespace Tableload
{
    /// <summary>A row of the BuddyLiLianInfo table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyLiLianInfo
    {
        public int m_nID;
    }
}
