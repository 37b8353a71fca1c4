namespace Tableload
{
    /// <summary>A row of the BuddyBreakthroughs table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyBreakthroughs
    {
        public int m_nID;
    }
}
