using System.Collections.Generic;
using protocol;

namespace GameModel
{
    public partial class CitySceneModel
    {
        private readonly Dictionary<int, NpcInfo> m_dicNpc = new Dictionary<int, NpcInfo>();

        /// <summary>takes the city's NPCs as the server sent them after the login (all of them)</summary>
        public void UpdateAllNpcInfo(List<NpcInfo> npcList)
        {
            m_dicNpc.Clear();
            if (npcList == null)
                return;
            foreach (NpcInfo npc in npcList)
                if (npc != null)
                    m_dicNpc[npc.npc_id] = npc;
        }

        /// <summary>the NPC as the server sent it, null when it didn't</summary>
        public NpcInfo GetNpcInfoById(int npcId)
        {
            NpcInfo npc;
            return m_dicNpc.TryGetValue(npcId, out npc) ? npc : null;
        }

        /// <summary>an NPC the server didn't name is shown; a named one as its state says</summary>
        public bool IsNpcShown(int npcId)
        {
            NpcInfo npc = GetNpcInfoById(npcId);
            return npc == null || npc.state != 0;
        }
    }
}
