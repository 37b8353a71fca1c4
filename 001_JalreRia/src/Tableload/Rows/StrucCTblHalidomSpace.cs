namespace Tableload
{
    /// <summary>A row of the HalidomSpace table, keyed by m_nID.</summary>
    public partial class StrucCTblHalidomSpace
    {
        public int m_nID;
        public string m_strName;
    }
}
