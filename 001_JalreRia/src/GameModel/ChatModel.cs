namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.chatModel.</summary>
    public partial class ChatModel
    {
    }
}
