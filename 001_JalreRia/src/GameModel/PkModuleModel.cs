namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.pkModuleModel.</summary>
    public partial class PkModuleModel
    {
    }
}
