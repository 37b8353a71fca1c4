/*
 * Holds three public integers for one item reward, with no logic.
 */
namespace JalreRia
{
    public class ItemRewardData
    {
        public int itemId;
        public int index;
        public int itemNum;
    }
}
