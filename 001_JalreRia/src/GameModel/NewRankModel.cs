namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.newRankModel.</summary>
    public partial class NewRankModel
    {
    }
}
