namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.heroModel.</summary>
    public partial class HeroModel
    {
    }
}
