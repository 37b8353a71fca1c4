namespace GameData
{
    public partial class SceneConfigData
    {
    }
}
