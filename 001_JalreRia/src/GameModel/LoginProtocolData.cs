namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.loginProtocolData.</summary>
    public partial class LoginProtocolData
    {
    }
}
