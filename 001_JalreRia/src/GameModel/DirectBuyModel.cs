namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.directBuyModel.</summary>
    public partial class DirectBuyModel
    {
    }
}
