namespace GameModel
{
    public partial class MatchModuleModel
    {
        /// <summary>The match of the lobby room the player created or joined.</summary>
        public GameData.MatchCopyInfo m_curMatchInfo;
    }
}
