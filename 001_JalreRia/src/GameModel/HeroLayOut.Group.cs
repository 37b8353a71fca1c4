using System.Collections.Generic;
using GameData;

namespace GameModel
{
    public partial class HeroLayOut
    {
        /// <summary>The heroes of the team in use (the group type names which layout asks).</summary>
        public List<LiteEntity> GetLiteEntities(eGroupType group)
        {
            return GetLiteEntities(CurrentMatrixIndex);
        }
    }
}

namespace GameModel
{
    /// <summary>What the single-role placement edits: a slot (its hero) of the team of an index.</summary>
    public partial class EditMatrixData
    {
        public int curIndex;
        public LiteEntity liteEntity;
    }
}
