namespace Tableload
{
    /// <summary>A row of the Town table, keyed by m_nID.</summary>
    public partial class StrucCTblTown
    {
        public int m_nID;
        public int m_nTownType;
        public string m_strCondition;
        public string m_strTownName;
    }
}
