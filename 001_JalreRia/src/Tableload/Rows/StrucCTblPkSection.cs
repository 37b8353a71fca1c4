namespace Tableload
{
    /// <summary>A row of the PkSection table, keyed by m_nID.</summary>
    public partial class StrucCTblPkSection
    {
        public int m_nID;
        public string m_strName;
        public string m_strSprite;
        public int m_nMaxStar;
        public string m_strFirstReward;
    }
}
