namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.storeModelData.</summary>
    public partial class StoreModelData
    {
    }
}
