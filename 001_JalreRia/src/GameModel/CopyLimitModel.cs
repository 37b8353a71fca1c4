namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.copyLimitModel.</summary>
    public partial class CopyLimitModel
    {
    }
}
