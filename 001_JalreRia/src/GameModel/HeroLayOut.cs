namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.heroLayOut.</summary>
    public partial class HeroLayOut
    {
    }
}
