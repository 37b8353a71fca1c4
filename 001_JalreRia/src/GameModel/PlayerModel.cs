namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.playerModel.</summary>
    public partial class PlayerModel
    {
    }
}
