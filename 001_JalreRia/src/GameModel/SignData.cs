namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.signData.</summary>
    public partial class SignData
    {
    }
}
