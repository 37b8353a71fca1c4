namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.pushData.</summary>
    public partial class PushData
    {
    }
}
