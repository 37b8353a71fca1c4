namespace Tableload
{
    /// <summary>A row of the Tower table, keyed by m_nID.</summary>
    public partial class StrucCTblTower
    {
        public int m_nID;
        public string m_strCopyId;
        public string m_strBossIcon;
        public long m_lRecommendPower;
        public string m_strNormalReward;
        public string m_strFinalReward;
        public string m_strWords;
        public string m_strMethodKeys;
    }
}
