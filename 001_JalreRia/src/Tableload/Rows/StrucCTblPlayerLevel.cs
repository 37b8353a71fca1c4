namespace Tableload
{
    /// <summary>A row of the PlayerLevel table, keyed by m_nID.</summary>
    public partial class StrucCTblPlayerLevel
    {
        public int m_nID;
        public int m_nShengJiJingYan;
    }
}
