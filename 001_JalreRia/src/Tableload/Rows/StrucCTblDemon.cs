namespace Tableload
{
    /// <summary>A row of the Demon table, keyed by m_nID.</summary>
    public partial class StrucCTblDemon
    {
        public int m_nID;
        public int m_nElements;
        public string m_strRefineCost;
    }
}
