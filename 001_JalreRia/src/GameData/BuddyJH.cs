namespace GameData
{
    public partial class BuddyJH
    {
    }
}
