namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.lobbyRoomModel.</summary>
    public partial class LobbyRoomModel
    {
        // The room's voice/chat room credentials, from the create/enter lobby room reply;
        // the chat controller enters the room's chat channel with them.
        public string ChatChannel = "";
        public long ChatPassport;
        public long ChatPassportEx;
    }
}
