namespace GameData
{
    public partial class EquipTplData
    {
    }
}
