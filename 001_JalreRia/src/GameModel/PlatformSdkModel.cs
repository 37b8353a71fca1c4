namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.platformSdkModel.</summary>
    public partial class PlatformSdkModel
    {
    }
}
