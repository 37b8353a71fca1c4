namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.lobbyRoomModel.</summary>
    public partial class LobbyRoomModel
    {
    }
}
