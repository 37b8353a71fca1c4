namespace GameData
{
    /// <summary>A hero to show on the recruit screen: its template, and whether the player had it already.</summary>
    public partial class BuddyJHData
    {
        public BuddyJH jhData;
        /// <summary>How many were recruited at once.</summary>
        public int nExtra;
        /// <summary>Whether the recruit gave something (the player had the hero, it turned to shards).</summary>
        public bool bExist;
    }
}
