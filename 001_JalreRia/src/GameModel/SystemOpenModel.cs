namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.systemOpenModel.</summary>
    public partial class SystemOpenModel
    {
    }
}
