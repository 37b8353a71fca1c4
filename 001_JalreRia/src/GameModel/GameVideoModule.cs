namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.gameVideoModule.</summary>
    public partial class GameVideoModule
    {
    }
}
