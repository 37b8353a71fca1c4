namespace GameData
{
    public partial class MatchModuleData
    {
    }
}
