namespace Tableload
{
    /// <summary>A row of the VIPPrivilegeInfo table, keyed by m_nID.</summary>
    public partial class StrucCTblVIPPrivilegeInfo
    {
        public int m_nID;
        public string m_strdesc;
        public string m_striconName;
        public string m_strsystemParam;
        public string m_strtitle;
    }
}
