namespace Tableload
{
    /// <summary>A row of the BuddyAssistance table, keyed by m_nID.</summary>
    public partial class StrucCTblBuddyAssistance
    {
        public int m_nID;
        public string m_strAttr;
        public int m_nGrade;
        public int m_nStar;
    }
}
