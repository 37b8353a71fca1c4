namespace Tableload
{
    /// <summary>A row of the Jump table, keyed by m_nID.</summary>
    public partial class StrucCTblJump
    {
        public int m_nID;
        public int m_nType;
        public string m_strParam;
    }
}
