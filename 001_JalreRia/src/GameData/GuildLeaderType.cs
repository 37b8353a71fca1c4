namespace Global
{
    /// <summary>The leaders' titles of a guild, as MemberInfo.title carries them.</summary>
    public enum GuildLeaderType
    {
        GUILD_LEADER = 1,
        GUILD_VICELEADER = 2,
    }
}
