namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.performModel.</summary>
    public partial class PerformModel
    {
    }
}
