namespace GameData
{
    public partial class SkillLevelDevelop
    {
    }
}
