namespace GameModel
{
    /// <summary>What a lobby room's fight start carries: the match, the room and its kind.</summary>
    public partial class LobbyStartFightParam
    {
        public int matchmaking_id;
        public long room_id;
        public LobbyRoomType room_type;
    }
}
