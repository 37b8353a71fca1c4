using GameData;
using GameModel;
using Tableload;

namespace JalreRia
{
    /// <summary>World map rules the map screens share.</summary>
    public static partial class GameUtility
    {
        /// <summary>
        /// A map city is unlocked when its map row's scene has a town row whose condition is met;
        /// unknown map ids and scenes without a town count as locked. A town without a condition is
        /// open (the same rule the task navigation uses).
        /// </summary>
        public static bool IsUnlockMapCity(int mapId)
        {
            if (tablemgr.Instance.g_oTblMap.m_hTblMap.TryGetValue(mapId, out StrucCTblMap map))
            {
                StrucCTblTown stTown = tablemgr.Instance.g_oTblTown.Get(map.m_nSceneID);
                if (stTown != null)
                    return IsUnlockByCondition(stTown.m_strCondition);
            }
            return false;
        }

        /// <summary>true when the player has reached the city of this scene</summary>
        public static bool IsArrivedMapCity(int sceneId)
        {
            return ModelLayer.Instance.worldMapModel.IsArrivedMapCity(sceneId);
        }

        /// <summary>
        /// The town condition: entries "type,id,level" split on ';' and quotes. No condition type is
        /// checked yet, so a well-formed condition counts as met; a malformed number throws.
        /// </summary>
        static bool IsUnlockByCondition(string condition)
        {
            if (condition == null)
                return true;
            foreach (string entry in condition.Split(new char[] { ';', '"' }))
            {
                string[] parts = entry.Split(',');
                if (parts.Length == 3)
                {
                    int.Parse(parts[0]);
                    int.Parse(parts[1]);
                    int.Parse(parts[2]);
                }
            }
            return true;
        }
    }
}
