namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.collectionModel.</summary>
    public partial class CollectionModel
    {
    }
}
