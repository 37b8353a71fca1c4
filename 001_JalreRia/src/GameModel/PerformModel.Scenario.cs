using System.Collections.Generic;

namespace GameModel
{
    public partial class PerformModel
    {
        private readonly HashSet<int> m_setPerformed = new HashSet<int>();

        /// <summary>takes the plot performances the player has seen (the server's list after the login)</summary>
        public void UpdateScenarioPerform(List<int> performedIds)
        {
            m_setPerformed.Clear();
            if (performedIds != null)
                m_setPerformed.UnionWith(performedIds);
        }

        /// <summary>a performance seen now is not played again</summary>
        public void SetScenarioPerformed(int id)
        {
            m_setPerformed.Add(id);
        }

        public bool IsScenarioPerformed(int id)
        {
            return m_setPerformed.Contains(id);
        }
    }
}
