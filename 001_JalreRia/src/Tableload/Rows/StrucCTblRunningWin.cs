namespace Tableload
{
    /// <summary>A row of the RunningWin table, keyed by m_nID.</summary>
    public partial class StrucCTblRunningWin
    {
        public int m_nID;
        public string m_strDesc;
    }
}
