namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.playerOtherListData.</summary>
    public partial class PlayerOtherListData
    {
    }
}
