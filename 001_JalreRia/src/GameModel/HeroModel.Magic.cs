using System.Collections.Generic;

namespace GameModel
{
    // The magic items (gates) the player picked to take into battle, by team (matrix) type.
    public partial class HeroModel
    {
        private readonly Dictionary<int, List<int>> m_selectMagic = new Dictionary<int, List<int>>();

        /// <summary>The gate item ids picked for the team type (empty when none).</summary>
        public List<int> GetSelectMagicListByType(int matrixType)
        {
            List<int> list;
            if (!m_selectMagic.TryGetValue(matrixType, out list))
            {
                list = new List<int>();
                m_selectMagic[matrixType] = list;
            }
            return list;
        }

        /// <summary>Picks the gate items for the team type, replacing the earlier pick.</summary>
        public void SetSelectMagicList(int matrixType, List<int> gateIds)
        {
            List<int> list = GetSelectMagicListByType(matrixType);
            list.Clear();
            if (gateIds != null)
                list.AddRange(gateIds);
        }
    }
}
