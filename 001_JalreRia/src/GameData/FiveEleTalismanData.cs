namespace GameData
{
    public partial class FiveEleTalismanData
    {
    }
}
