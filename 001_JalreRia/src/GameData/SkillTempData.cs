namespace GameData
{
    public partial class SkillTempData
    {
    }
}
