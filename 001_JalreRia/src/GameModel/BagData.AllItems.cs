using System.Collections.Generic;
using protocol;

namespace GameModel
{
    public partial class BagData
    {
        /// <summary>Every item of the bag.</summary>
        public IEnumerable<Item> GetAllItems()
        {
            return m_items.Values;
        }
    }
}
