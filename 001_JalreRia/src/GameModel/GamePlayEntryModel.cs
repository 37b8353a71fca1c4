namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.gamePlayEntryModel.</summary>
    public partial class GamePlayEntryModel
    {
    }
}
