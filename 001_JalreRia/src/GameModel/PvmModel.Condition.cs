using System.Collections.Generic;
using GameData;

namespace GameModel
{
    public partial class PvmModel
    {
        /// <summary>
        /// The star goals of the copy at the level, built by the win screen's rules (its
        /// SetCondition fills the shared condition list; a copy of it is returned).
        /// </summary>
        public List<StarCondition> GetCondition(int copyId, int level)
        {
            new JalreRia.UGUI_PvmWinCtrl().SetCondition(copyId, level);
            return new List<StarCondition>(JalreRia.UGUI_PvmWinCtrl.conditionList);
        }
    }
}
