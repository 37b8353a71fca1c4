namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.loginRewardData.</summary>
    public partial class LoginRewardData
    {
    }
}
