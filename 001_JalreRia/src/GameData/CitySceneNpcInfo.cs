using Tableload;

namespace GameData
{
    /// <summary>An NPC of a city scene and the camera offset used while it talks.</summary>
    public partial class CitySceneNpcInfo
    {
        public int nID;
        public int nSceneID;
        public string strName = "";
        public JalreRia.LSVector talkOffsetPos;
    }

    public partial class CitySceneData
    {
        /// <summary>The NPC (table CityNpc), or null when the table has no such NPC.</summary>
        public CitySceneNpcInfo GetNpcInfo(int npcId)
        {
            StrucCTblCityNpc row = tablemgr.Instance.g_oTblCityNpc.Get(npcId);
            if (row == null)
            {
                return null;
            }
            long[] v = new long[3];
            string[] parts = (row.m_strTalkOffset ?? "").Split(';');
            for (int i = 0; i < parts.Length && i < 3; i++)
            {
                long.TryParse(parts[i], out v[i]);
            }
            return new CitySceneNpcInfo { nID = row.m_nID, nSceneID = row.m_nSceneID, strName = row.m_strName ?? "", talkOffsetPos = new JalreRia.LSVector(v[0], v[1], v[2]) };
        }
    }
}
