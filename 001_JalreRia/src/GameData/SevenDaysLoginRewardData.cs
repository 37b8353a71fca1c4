namespace GameData
{
    public partial class SevenDaysLoginRewardData
    {
    }
}
