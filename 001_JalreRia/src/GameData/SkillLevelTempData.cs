namespace GameData
{
    public partial class SkillLevelTempData
    {
    }
}
