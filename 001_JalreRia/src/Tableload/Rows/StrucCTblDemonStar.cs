namespace Tableload
{
    /// <summary>A row of the DemonStar table (several rows share one m_nID).</summary>
    public partial class StrucCTblDemonStar
    {
        public int m_nID;
        public int m_nConsumeCardNum;
        public int m_nMaxLevel;
        public int m_nStar;
        public string m_strConsume;
        public string m_strEffect;
    }
}
