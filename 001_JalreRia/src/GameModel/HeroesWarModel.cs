namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.heroesWarModel.</summary>
    public partial class HeroesWarModel
    {
    }
}
