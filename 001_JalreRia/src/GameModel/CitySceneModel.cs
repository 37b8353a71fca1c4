namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.citySceneModel.</summary>
    public partial class CitySceneModel
    {
    }
}
