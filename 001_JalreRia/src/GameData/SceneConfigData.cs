using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>What the battle screens need of a stage (table Stage).</summary>
    public partial class SceneStageInfo
    {
        public int nStageID;
        public string strTitle = "";
        public bool isSecretScene;
    }

    /// <summary>The stages and the entities placed in them (tables Stage, PlaceEntity).</summary>
    public partial class SceneConfigData
    {
        /// <summary>The stage, or null when the table has none.</summary>
        public SceneStageInfo GetStageInfo(int stageId)
        {
            StrucCTblStage row = tablemgr.Instance.g_oTblStage.Get(stageId);
            if (row == null)
            {
                return null;
            }
            return new SceneStageInfo { nStageID = row.m_nID, strTitle = row.m_strTitle ?? "", isSecretScene = row.m_nSecretScene == 1 };
        }

        /// <summary>The template id of the entity at the place of the stage, or 0.</summary>
        public int GetTempIDByStageIDANDPID(int stageId, int placeId)
        {
            List<StrucCTblPlaceEntity> rows;
            if (!tablemgr.Instance.g_oTblPlaceEntity.m_hTblPlaceEntity.TryGetValue(stageId, out rows) || rows == null)
            {
                return 0;
            }
            foreach (StrucCTblPlaceEntity row in rows)
            {
                if (row.m_nPlaceID == placeId)
                {
                    return row.m_nTemplateID;
                }
            }
            return 0;
        }
    }
}
