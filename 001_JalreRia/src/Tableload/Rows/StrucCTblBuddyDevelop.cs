namespace Tableload
{
    /// <summary>A row of the BuddyDevelop table (several rows share one m_nID).</summary>
    public partial class StrucCTblBuddyDevelop
    {
        public int m_nID;
        public int m_nLevel;
        public string m_strConsume;
    }
}
