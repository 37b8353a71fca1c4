namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.teamCopyModel.</summary>
    public partial class TeamCopyModel
    {
    }
}
