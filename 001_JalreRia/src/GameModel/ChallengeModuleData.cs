namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.challengeModuleData.</summary>
    public partial class ChallengeModuleData
    {
    }
}
