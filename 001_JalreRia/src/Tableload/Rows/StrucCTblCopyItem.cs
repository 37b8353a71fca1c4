namespace Tableload
{
    /// <summary>A row of the CopyItem table, keyed by m_nID.</summary>
    public partial class StrucCTblCopyItem
    {
        public int m_nID;
    }
}
