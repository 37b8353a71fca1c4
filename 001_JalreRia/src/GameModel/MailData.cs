namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.mailData.</summary>
    public partial class MailData
    {
    }
}
