/*
 * Holds fund progress indices and purchase type that pass rows compare against.
 */
namespace JalreRia
{
    public class FundInfo
    {
        public int freeIndex;
        public int deluxeIndex;
        public int fundType;
        public long curIndex;
    }
}
