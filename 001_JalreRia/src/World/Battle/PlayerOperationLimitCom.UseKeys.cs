using System.Collections.Generic;

namespace JalreRia
{
    public partial class PlayerOperationLimitCom
    {
        /// <summary>The skill keys the player may press while a guide runs; null: every key.</summary>
        public List<int> useKeys;

        public void SetUseKey(List<int> keys)
        {
            useKeys = keys;
        }
    }
}
