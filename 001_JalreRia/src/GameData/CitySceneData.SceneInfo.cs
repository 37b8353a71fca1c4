using Tableload;

namespace GameData
{
    /// <summary>A scene of the world (table Town): its name and whether it is a city.</summary>
    public partial class CitySceneInfo
    {
        public int nSceneID;
        public string strName = "";
        public SceneDefine sceneType;
    }

    public partial class CitySceneData
    {
        /// <summary>The scene; an unknown scene is a field with no name.</summary>
        public CitySceneInfo GetSceneInfo(int sceneId)
        {
            CitySceneInfo info = new CitySceneInfo { nSceneID = sceneId, sceneType = SceneDefine.SCENE_FIELD };
            StrucCTblTown row = tablemgr.Instance.g_oTblTown.Get(sceneId);
            if (row != null)
            {
                info.strName = row.m_strTownName ?? "";
                info.sceneType = (SceneDefine)row.m_nTownType;
            }
            return info;
        }
    }
}
