namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.guildPkModel.</summary>
    public partial class GuildPkModel
    {
    }
}
