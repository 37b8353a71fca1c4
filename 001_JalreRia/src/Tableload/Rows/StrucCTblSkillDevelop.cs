namespace Tableload
{
    /// <summary>A row of the SkillDevelop table (several rows share one m_nID).</summary>
    public partial class StrucCTblSkillDevelop
    {
        public int m_nID;
        public int m_nLevel;
        public int m_nPercent;
        public int m_nValue;
    }
}
