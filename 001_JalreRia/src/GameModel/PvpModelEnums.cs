namespace GameModel
{
    /// <summary>The kind of a pve fight started from a challenge screen (sCopyUnit.ChallengeCopyType).</summary>
    public enum EnPVMCopyType
    {
        NORMAL = 0,
        WORLD_BOSS_WAR = GameData.EnumChallenageType.BossWar,
    }
}
