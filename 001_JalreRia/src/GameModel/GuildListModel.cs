namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.guildListModel.</summary>
    public partial class GuildListModel
    {
    }
}
