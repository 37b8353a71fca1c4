namespace GameData
{
    public partial class BuddyStartData
    {
    }
}
