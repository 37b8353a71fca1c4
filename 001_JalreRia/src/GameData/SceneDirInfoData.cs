namespace GameData
{
    public partial class SceneDirInfoData
    {
    }
}
