using Tableload;

namespace GameData
{
    /// <summary>A door of a city scene (table CityDoor).</summary>
    public partial class CitySceneDoorInfo
    {
        public int nID;
        public int nSceneID;
        public int nTargetSceneID;
        /// <summary>Language key of the door's name.</summary>
        public string strName = "";
    }

    /// <summary>The city scenes: their doors, npcs and plot dialogs.</summary>
    public partial class CitySceneData
    {
        /// <summary>The door, or null when the table has no such door.</summary>
        public CitySceneDoorInfo GetDoorInfo(int doorId)
        {
            StrucCTblCityDoor row = tablemgr.Instance.g_oTblCityDoor.Get(doorId);
            if (row == null)
            {
                return null;
            }
            return new CitySceneDoorInfo { nID = row.m_nID, nSceneID = row.m_nSceneID, nTargetSceneID = row.m_nTargetSceneID, strName = row.m_strName ?? "" };
        }
    }
}
