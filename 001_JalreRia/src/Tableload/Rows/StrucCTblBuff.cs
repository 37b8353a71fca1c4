namespace Tableload
{
    /// <summary>A row of the Buff table, keyed by m_nID.</summary>
    public partial class StrucCTblBuff
    {
        public int m_nID;
        public string m_strName;
        public string m_strDesc;
    }
}
