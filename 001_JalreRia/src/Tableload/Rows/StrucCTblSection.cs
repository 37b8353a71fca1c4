namespace Tableload
{
    /// <summary>A row of the Section table, keyed by m_nID.</summary>
    public partial class StrucCTblSection
    {
        public int m_nID;
        public string m_strDescSection;
    }
}
