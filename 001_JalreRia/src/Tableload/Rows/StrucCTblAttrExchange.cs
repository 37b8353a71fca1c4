namespace Tableload
{
    /// <summary>A row of the AttrExchange table, keyed by m_nID.</summary>
    public partial class StrucCTblAttrExchange
    {
        public int m_nID;
        public string m_strName;
        public string m_strIcon;
        public int m_nIsPercent;
    }
}
