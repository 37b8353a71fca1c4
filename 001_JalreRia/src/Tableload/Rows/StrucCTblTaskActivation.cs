namespace Tableload
{
    /// <summary>A row of the TaskActivation table, keyed by m_nID.</summary>
    public partial class StrucCTblTaskActivation
    {
        public int m_nID;
        public int m_nActivation;
        public string m_strReward;
        public string m_strTitle;
    }
}
