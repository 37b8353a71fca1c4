using System.Collections.Generic;
using GameData;
using Global;

namespace GameModel
{
    /// <summary>An advertisement of the main screen: where it jumps (type and parameter) and its icon.</summary>
    public partial class AdverItem
    {
        public int id;
        /// <summary>1: open an activity group ("groupType;unitId"); 2: jump to systems ("id;id;...").</summary>
        public int adverType;
        public string turmParam;
        public string icon;
        public long startTime;
        public long endTime;
    }

    /// <summary>
    /// Which game systems are open for the player: the ids the server sent after login
    /// (broadcast as SaveSystemIds) and those opened later. Also the main screen's advertisements.
    /// </summary>
    public partial class SystemOpenModel
    {
        private readonly HashSet<int> m_openIds = new HashSet<int>();
        private readonly List<AdverItem> m_adverList = new List<AdverItem>();

        public SystemOpenModel()
        {
            ModelLayer.Listen<List<int>>(DgMsgID.SaveSystemIds, SaveSystemIds);
        }

        /// <summary>Replaces the opened list with the ids from the server.</summary>
        public void SaveSystemIds(List<int> ids)
        {
            m_openIds.Clear();
            if (ids == null)
                return;
            foreach (int id in ids)
                m_openIds.Add(id);
        }

        /// <summary>Marks one more system open (the server opened it while playing).</summary>
        public void OpenSystem(int id)
        {
            m_openIds.Add(id);
        }

        public bool IsSystemOpen(int id)
        {
            return m_openIds.Contains(id);
        }

        public bool IsSystemOpen(ENSystemID id)
        {
            return IsSystemOpen((int)id);
        }

        /// <summary>Name status sent with a rename: 1 while the rename shop is open, else 0.</summary>
        public int GetNameStatus()
        {
            return IsSystemOpen((int)ENSystemID.shopAssistant) ? 1 : 0;
        }

    }
}
