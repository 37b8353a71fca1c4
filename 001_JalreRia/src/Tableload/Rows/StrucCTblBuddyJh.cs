namespace Tableload
{
    /// <summary>A row of the BuddyJh table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyJh
    {
        public int m_nID;
        public string m_strName;
    }
}
