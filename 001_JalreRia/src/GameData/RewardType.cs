namespace GameData
{
    /// <summary>Kinds of reward lists (the red points of reward boxes are keyed by them).</summary>
    public enum RewardType
    {
        /// <summary>Rewards of period (staged) missions, like the collection's task box.</summary>
        REWARD_PERIOD_MISSION = 1,
    }
}
