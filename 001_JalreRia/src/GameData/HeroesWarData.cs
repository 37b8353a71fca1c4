namespace GameData
{
    public partial class HeroesWarData
    {
    }
}
