namespace GameData
{
    public partial class RunningHeroData
    {
    }
}
