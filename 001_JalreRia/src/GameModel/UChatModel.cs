namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.uChatModel.</summary>
    public partial class UChatModel
    {
    }
}
