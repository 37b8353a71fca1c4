namespace GameData
{
    /// <summary>What a battle enters: the copy, its group and level, the game state and match kind.</summary>
    public partial class sCopyUnit
    {
        public int nCopyID;
        public int nGroupID;
        public int nLevel;
        public GameStateType type;
        public MatchType MatchType;
        public int ChallengeCopyType;
        public int abyssLevelId;
        public int trialId;
    }
}
