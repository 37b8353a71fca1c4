using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    public partial class HeroModel
    {
        /// <summary>
        /// Every owned hero, with its place in the team of the given type (the team whose index is
        /// the type's value; the team in use for a type without one).
        /// </summary>
        public List<HeroPosState> GetAllHeroStateList(MatrixType type, bool sortByPos = false, bool showOnly = false, int exceptTemplate = 0)
        {
            int index = (int)type > 0 ? (int)type : ModelLayer.Instance.heroLayOut.CurrentMatrixIndex;
            return GetHeroStateList(index, sortByPos, showOnly, exceptTemplate);
        }
    }
}
