namespace GameData
{
    public partial class CitySceneData
    {
    }
}
