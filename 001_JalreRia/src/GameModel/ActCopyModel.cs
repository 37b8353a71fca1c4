namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.actCopyModel.</summary>
    public partial class ActCopyModel
    {
    }
}
