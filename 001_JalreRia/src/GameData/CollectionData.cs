namespace GameData
{
    public partial class CollectionData
    {
    }
}
