namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.noticeData.</summary>
    public partial class NoticeData
    {
    }
}
