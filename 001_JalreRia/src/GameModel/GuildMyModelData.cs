namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.guildMyModel.</summary>
    public partial class GuildMyModelData
    {
    }
}
