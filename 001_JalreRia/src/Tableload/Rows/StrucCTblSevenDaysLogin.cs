namespace Tableload
{
    /// <summary>A row of the SevenDaysLogin table, keyed by m_nID.</summary>
    public partial class StrucCTblSevenDaysLogin
    {
        public int m_nID;
        public string m_strReward;
        public string m_strAtlas;
        public string m_strSprite;
        public int m_nUseSprite;
        public string m_strItemDesc;
    }
}
