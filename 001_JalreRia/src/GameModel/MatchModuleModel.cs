namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.matchModuleModel.</summary>
    public partial class MatchModuleModel
    {
    }
}
