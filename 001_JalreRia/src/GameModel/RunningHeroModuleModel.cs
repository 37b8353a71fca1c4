namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.runningHeroModel.</summary>
    public partial class RunningHeroModuleModel
    {
    }
}
