namespace Tableload
{
    /// <summary>A row of the OffLinePk table, keyed by m_nID.</summary>
    public partial class StrucCTblOffLinePk
    {
        public int m_nID;
    }
}
