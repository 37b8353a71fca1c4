namespace GameData
{
    public partial class SevenDaysLoginData
    {
    }
}
