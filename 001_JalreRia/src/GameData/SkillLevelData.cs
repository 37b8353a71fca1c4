using Tableload;

namespace GameData
{
    /// <summary>A skill template as the screens show it: its table row and its icon.</summary>
    public partial class SkillLevelData
    {
        public int templateId;
        public StrucCTblSkillLevel configData;
        public string skillUIIcon = "";
        public string skillUIAtlas = "";
    }

    public partial class SkillLevelTempData
    {
        /// <summary>The skill template, or null when the table has none.</summary>
        public SkillLevelData GetSkillLevelData(int templateId)
        {
            StrucCTblSkillLevel row = tablemgr.Instance.g_oTblSkillLevel.Get(templateId);
            if (row == null)
            {
                return null;
            }
            return new SkillLevelData { templateId = templateId, configData = row, skillUIIcon = row.m_strUIIcon ?? "", skillUIAtlas = row.m_strUIAtlas ?? "" };
        }
    }
}
