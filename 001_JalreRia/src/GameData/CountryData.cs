namespace GameData
{
    public partial class CountryData
    {
    }
}
