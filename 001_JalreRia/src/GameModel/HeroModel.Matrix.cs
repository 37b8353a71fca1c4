using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>A list of hero states that the screens also take as an array.</summary>
    public partial class HeroPosStateList : List<HeroPosState>
    {
        public HeroPosStateList(IEnumerable<HeroPosState> states) : base(states)
        {
        }

        public static implicit operator HeroPosState[](HeroPosStateList list)
        {
            return list != null ? list.ToArray() : null;
        }
    }

    public partial class HeroModel
    {
        /// <summary>
        /// Every owned hero, with its place in the team of the given type (the team whose index is
        /// the type's value; the team in use for a type without one).
        /// </summary>
        public HeroPosStateList GetAllHeroStateList(MatrixType type, bool sortByPos = false, bool showOnly = false, int exceptTemplate = 0)
        {
            int index = (int)type > 0 ? (int)type : ModelLayer.Instance.heroLayOut.CurrentMatrixIndex;
            return new HeroPosStateList(GetHeroStateList(index, sortByPos, showOnly, exceptTemplate));
        }
    }
}
