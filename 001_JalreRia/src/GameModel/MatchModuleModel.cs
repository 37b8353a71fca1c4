namespace GameModel
{
    /// <summary>The matching in progress: how long the server lets it run.</summary>
    public partial class MatchModuleModel
    {
        /// <summary>Seconds the current matching may take (0: no limit known).</summary>
        public int m_curMatchLimitTime;
    }
}
