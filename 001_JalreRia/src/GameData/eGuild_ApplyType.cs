namespace Global
{
    /// <summary>How a guild takes applications (GuildInfo.check_type).</summary>
    public enum eGuild_ApplyType
    {
        /// <summary>Applicants with the power asked join at once.</summary>
        OTHER_GUILD_DECIDE = 0,
        /// <summary>The leaders answer each application.</summary>
        GUILD_LEADER_DECIDE = 1,
    }
}
