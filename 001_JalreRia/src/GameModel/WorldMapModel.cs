namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.worldMapModel.</summary>
    public partial class WorldMapModel
    {
    }
}
