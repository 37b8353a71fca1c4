namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.growthGuideModel.</summary>
    public partial class GrowthGuideModel
    {
    }
}
