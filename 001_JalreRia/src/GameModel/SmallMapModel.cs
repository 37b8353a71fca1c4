namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.smallMapModel.</summary>
    public partial class SmallMapModel
    {
    }
}
