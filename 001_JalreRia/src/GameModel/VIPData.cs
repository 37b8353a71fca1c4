namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.vipData.</summary>
    public partial class VIPData
    {
    }
}
