namespace GameModel
{
    /// <summary>A player of a lobby room: his power, whether he is ready, and the stars of his three heroes.</summary>
    public partial class MatchMemberInfo
    {
        public int fight_score;
        /// <summary>Whether the player is ready to fight (the room owner needs not be).</summary>
        public bool ready;
        public int cur_star;
        public int left_star;
        public int right_star;
    }
}
