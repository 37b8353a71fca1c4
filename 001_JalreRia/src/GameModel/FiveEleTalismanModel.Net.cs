using GameData;
using protocol;

namespace GameModel
{
    // The talismans from the full master fetch (the login, and the talisman screen that asks it
    // again and hands it on).
    public partial class FiveEleTalismanModel
    {
        public FiveEleTalismanModel()
        {
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.GetAllMaterItem, OnMasterGetAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.C2SMasterGetAllResponse, OnMasterGetAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.MSG_MASTER_GetAllItem, OnMasterGetAll);
            ModelLayer.Listen<C2SMasterGetAllResponse>(DgMsgID.DG_MSG_GameData_MasterItemChange, OnMasterGetAll);
        }

        /// <summary>Takes the talismans and the study level a full fetch carries.</summary>
        private void OnMasterGetAll(C2SMasterGetAllResponse response)
        {
            if (response == null || response.wuxinglus_info == null)
                return;
            SetWuxinglusInfo(response.wuxinglus_info);
        }

        public void SetWuxinglusInfo(WuxinglusInfo info)
        {
            if (info == null)
                return;
            m_studyLevel = info.study_level;
            SetWuxingLuInfo(info.wuxinglus);
        }
    }
}
