namespace GameData
{
    public partial class HeroesState
    {
    }
}
