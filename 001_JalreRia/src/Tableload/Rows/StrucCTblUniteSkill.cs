namespace Tableload
{
    /// <summary>A unite skill of a five-element kind at a level, with its icon.</summary>
    public partial class StrucCTblUniteSkill
    {
        public int m_nID;
        public int m_nFiveElement;
        public int m_nLevel;
        public int m_nSkillID;
        public string m_strIcon;
        public string m_strIconAtlas;
    }
}
