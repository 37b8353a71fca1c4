namespace GameData
{
    public partial class AttrExchangeData
    {
    }
}
