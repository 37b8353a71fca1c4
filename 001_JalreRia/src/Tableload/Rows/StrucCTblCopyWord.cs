namespace Tableload
{
    /// <summary>A row of the CopyWord table, keyed by m_nID.</summary>
    public partial class StrucCTblCopyWord
    {
        public int m_nID;
        public string m_strName;
        public string m_strDesc;
        public string m_strIcon;
        public string m_strAtlas;
    }
}
