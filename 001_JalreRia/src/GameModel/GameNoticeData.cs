namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.gameNoticeData.</summary>
    public partial class GameNoticeData
    {
    }
}
