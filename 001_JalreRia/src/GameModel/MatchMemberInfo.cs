namespace GameModel
{
    /// <summary>A player of a match or lobby room, with the three heroes it brings (template and stars).</summary>
    public partial class MatchMemberInfo
    {
        public long user_id;
        public string nickname = "";
        public int fight_score;
        /// <summary>Whether the player is ready to fight (the room owner needs not be).</summary>
        public bool ready;
        public int MainHeroTpl;
        public int cur_star;
        public int left_heroTpl;
        public int left_star;
        public int right_heroTpl;
        public int right_star;
    }
}
