namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.drawCardModel.</summary>
    public partial class DrawCardModel
    {
    }
}
