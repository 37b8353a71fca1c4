namespace GameData
{
    public partial class TipsDialogUIData
    {
    }
}
