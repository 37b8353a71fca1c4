namespace GameData
{
    public partial class TblGroupData
    {
    }
}
