namespace Tableload
{
    /// <summary>A row of the CopyLevelInfo table, keyed by m_nID.</summary>
    public partial class StrucCTblCopyLevelInfo
    {
        public int m_nID;
        public string m_strStar;
    }
}
