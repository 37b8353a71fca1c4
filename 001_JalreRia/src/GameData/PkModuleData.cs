namespace GameData
{
    public partial class PkModuleData
    {
    }
}
