namespace GameData
{
    public partial class RuleUnit
    {
    }
}
