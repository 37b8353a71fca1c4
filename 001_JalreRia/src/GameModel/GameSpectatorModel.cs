namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.gameSpectatorModel.</summary>
    public partial class GameSpectatorModel
    {
    }
}
