namespace Tableload
{
    // The SkillLevel columns the hero skill screens read.
    public partial class StrucCTblSkillLevel
    {
        /// <summary>The slot the skill shows in on the hero screens (1..4).</summary>
        public int m_ntype;
        /// <summary>The growth row of the skill (table SkillDevelop) and its level-up costs.</summary>
        public int m_nDevelopID;
        /// <summary>The energy a cast costs.</summary>
        public int m_nCostMp;
        /// <summary>The skill's element (a FiveElements value).</summary>
        public int m_nEleType;
        /// <summary>The short description of the skill (language key).</summary>
        public string m_strBaseDescription;

        /// <summary>The skill's icon in the skill atlas.</summary>
        public string m_strIcon
        {
            get { return m_strUIIcon; }
        }
    }
}
