namespace Tableload
{
    /// <summary>A row of the CardDrawPool table, keyed by m_nID.</summary>
    public partial class StrucCTblCardDrawPool
    {
        public int m_nID;
        public string m_strDropShow;
    }
}
