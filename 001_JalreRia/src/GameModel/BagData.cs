namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.bagModelData.</summary>
    public partial class BagData
    {
    }
}
