namespace GameData
{
    public partial class RuleData
    {
    }
}
