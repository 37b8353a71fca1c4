namespace Tableload
{
    /// <summary>A row of the Store table, keyed by m_nID.</summary>
    public partial class StrucCTblStore
    {
        public int m_nID;
    }
}
