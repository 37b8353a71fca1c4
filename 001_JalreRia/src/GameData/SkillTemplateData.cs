namespace GameData
{
    /// <summary>The skill templates (DataLayer.skillTplata).</summary>
    public partial class SkillTemplateData
    {
    }
}
