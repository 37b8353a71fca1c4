namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.luckPackData.</summary>
    public partial class LuckPackData
    {
    }
}
