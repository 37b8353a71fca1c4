namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.tsportsModel.</summary>
    public partial class TSportsModel
    {
    }
}
