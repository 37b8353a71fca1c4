using System.Collections.Generic;

namespace GameModel
{
    /// <summary>
    /// The activities (campaigns) by group: which campaigns and units of a group have something to
    /// claim (their red points), as the activity responses tell.
    /// </summary>
    public partial class ActivitiyModel
    {
        // (group, campaign) -> units with something to claim
        private readonly Dictionary<long, HashSet<int>> m_redUnits = new Dictionary<long, HashSet<int>>();

        private static long Key(int group, int camId)
        {
            return ((long)group << 32) | (uint)camId;
        }

        /// <summary>Marks a unit of a campaign as having (or no longer having) something to claim.</summary>
        public void SetRedPoint_Unit(int group, int camId, int unitId, bool on)
        {
            HashSet<int> units;
            long key = Key(group, camId);
            if (!m_redUnits.TryGetValue(key, out units))
            {
                if (!on)
                    return;
                units = new HashSet<int>();
                m_redUnits[key] = units;
            }
            if (on)
                units.Add(unitId);
            else
                units.Remove(unitId);
        }

        public bool GetRedPoint_Unit(int group, int camId, int unitId)
        {
            HashSet<int> units;
            return m_redUnits.TryGetValue(Key(group, camId), out units) && units.Contains(unitId);
        }

        /// <summary>A campaign shows a red point while any of its units does.</summary>
        public bool GetRedPoint_Cam(int group, int camId)
        {
            HashSet<int> units;
            return m_redUnits.TryGetValue(Key(group, camId), out units) && units.Count > 0;
        }
    }
}
