namespace Tableload
{
    /// <summary>A row of the MonthCard table, keyed by m_nID.</summary>
    public partial class StrucCTblMonthCard
    {
        public int m_nID;
        public string m_strTips;
    }
}
