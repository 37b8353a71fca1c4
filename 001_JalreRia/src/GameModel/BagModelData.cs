namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.bagModel.</summary>
    public partial class BagModelData
    {
    }
}
