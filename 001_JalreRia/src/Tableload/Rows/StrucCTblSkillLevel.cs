/*
 * Holds one SkillLevel row, read through CTblSkillLevel as one row per key; several fields keep
 * lower-case names after the prefix, such as m_nskilltype and m_ncollectEnergy.
 */
namespace Tableload
{
    /// <summary>A skill's configuration (table SkillLevel, keyed by the skill template id).</summary>
    public partial class StrucCTblSkillLevel
    {
        public int m_nID;
        public int m_nskilltype;
        public int m_nStage;
        public int m_nMaxlevel;
        public int m_nCD;
        public int m_ncollectEnergy;
        public int m_ncollectEnergyStage;
        public int m_ncostCollectEnergyStage;
        public string m_strBtnDesc;
        public string m_strLanguageName;
        public string m_strLanguageDescription;
        public string m_strUIIcon;
        public string m_strUIAtlas;
    }
}
