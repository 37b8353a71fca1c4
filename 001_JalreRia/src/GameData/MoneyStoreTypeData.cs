namespace GameData
{
    public partial class MoneyStoreTypeData
    {
    }
}
