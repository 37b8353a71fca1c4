namespace GameData
{
    /// <summary>
    /// Match ids of the matchmaking: a copy, a match kind (0-9) and a sub kind (0-9) in one
    /// number, copyId * 100 + kind * 10 + sub; e.g. copy 10101, kind 1, sub 0 is 1010110.
    /// </summary>
    public partial class MatchModuleData
    {
        public int CalculateMatchId(int copyId, int matchType, int subType)
        {
            return copyId * 100 + (matchType % 10) * 10 + subType % 10;
        }

        /// <summary>The copy and match kind of a match id.</summary>
        public void GetCopyIDByMatchID(int matchId, out int copyId, out int matchType)
        {
            copyId = matchId / 100;
            matchType = matchId / 10 % 10;
        }

        public int GetTypeByMatchId(int matchId)
        {
            return matchId / 10 % 10;
        }
    }
}
