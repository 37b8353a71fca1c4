namespace GameModel
{
    public partial class BagData
    {
        /// <summary>How many of an item template the player has, as the screens that count in int take it.</summary>
        public int getItemCount(int itemId)
        {
            long count = getItemCount((long)itemId);
            return count > int.MaxValue ? int.MaxValue : (int)count;
        }
    }
}
