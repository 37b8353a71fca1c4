namespace GameModel
{
    /// <summary>The kind of a pve fight started from a challenge screen (sCopyUnit.ChallengeCopyType).</summary>
    public enum EnPVMCopyType
    {
        NORMAL = 0,
        WORLD_BOSS_WAR = GameData.EnumChallenageType.BossWar,
    }

    /// <summary>The challenge kind of a fight (battle seed and buy-times challenge_type); names of one thing share a value.</summary>
    public enum ChallengeType
    {
        ECT_COPY = 0,
        ChallengeType_boss_ward = GameData.EnumChallenageType.BossWar,
        ECT_DRAGON_SCOPE_DUPLICATE = 9,
        ECT_SPECIALIZE_COPY = 10,
    }
}
