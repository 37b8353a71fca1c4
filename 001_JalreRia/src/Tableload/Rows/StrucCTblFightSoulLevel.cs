namespace Tableload
{
    /// <summary>A row of the FightSoulLevel table (several rows share one m_nID).</summary>
    public partial class StrucCTblFightSoulLevel
    {
        public int m_nID;
        public int m_nLevel;
        public string m_strAttr;
        public string m_strConsume;
        public string m_strReturnItem;
    }
}
