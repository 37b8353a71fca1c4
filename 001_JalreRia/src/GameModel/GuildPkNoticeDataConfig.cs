namespace GameModel
{
    /// <summary>
    /// A guild fight notice the client puts on the banner (GUILD_PK_NOTICE_INSERT): its final text
    /// and whether the banner took it.
    /// </summary>
    public partial class GuildPkNoticeDataConfig
    {
        public string finalNoticeContent = "";
        public bool isNoticed;
    }
}
