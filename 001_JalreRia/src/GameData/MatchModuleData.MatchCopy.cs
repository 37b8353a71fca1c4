namespace GameData
{
    /// <summary>The copy a lobby match is made for: the match id and what it stands for.</summary>
    public partial class MatchCopyInfo
    {
        public int m_nMatchId;
        public int m_nCopyId;
        public int m_nMatchType;
    }

    public partial class MatchModuleData
    {
        /// <summary>The match id of a copy and match kind, with no sub kind.</summary>
        public int CalculateMatchId(int copyId, int matchType)
        {
            return CalculateMatchId(copyId, matchType, 0);
        }

        /// <summary>The copy and kind that a match id stands for.</summary>
        public MatchCopyInfo GetSecretGameCopyInfo(int matchId)
        {
            MatchCopyInfo info = new MatchCopyInfo();
            info.m_nMatchId = matchId;
            GetCopyIDByMatchID(matchId, out info.m_nCopyId, out info.m_nMatchType);
            return info;
        }
    }
}
