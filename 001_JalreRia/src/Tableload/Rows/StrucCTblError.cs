namespace Tableload
{
    /// <summary>A row of the Error table, keyed by m_nID.</summary>
    public partial class StrucCTblError
    {
        public int m_nID;
        public string m_strDescribe;
    }
}
