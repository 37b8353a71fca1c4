namespace Tableload
{
    /// <summary>A row of the Header table, keyed by m_nID.</summary>
    public partial class StrucCTblHeader
    {
        public int m_nID;
        public string m_strName;
        public string m_strDescription;
        public string m_strIcon;
    }
}
