using Tableload;

namespace GameData
{
    /// <summary>A unite skill of one five-element kind (table UniteSkill).</summary>
    public partial class UniteSkillData
    {
        public int ID;
        public FiveElements FiveElement;
        public int Level;
        public int SkillID;
        public string Icon = "";
        public string IconAtlas = "";
    }

    /// <summary>Data shared by several systems.</summary>
    public partial class CommonData
    {
        /// <summary>The unite skill of the element at the level, or null when the table has none.</summary>
        public UniteSkillData GetUniteSkillData(FiveElements element, int level)
        {
            foreach (StrucCTblUniteSkill row in tablemgr.Instance.g_oTblUniteSkill.m_hTblUniteSkill.Values)
            {
                if (row.m_nFiveElement == (int)element && row.m_nLevel == level)
                {
                    return new UniteSkillData
                    {
                        ID = row.m_nID,
                        FiveElement = element,
                        Level = row.m_nLevel,
                        SkillID = row.m_nSkillID,
                        Icon = row.m_strIcon ?? "",
                        IconAtlas = row.m_strIconAtlas ?? "",
                    };
                }
            }
            return null;
        }
    }
}
