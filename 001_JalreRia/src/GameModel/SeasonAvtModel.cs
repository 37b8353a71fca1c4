namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.seasonAvtModel.</summary>
    public partial class SeasonAvtModel
    {
    }
}
