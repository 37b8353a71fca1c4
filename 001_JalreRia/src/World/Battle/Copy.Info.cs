using GameData;

namespace JalreRia
{
    public partial class Copy
    {
        private sCopyInfo m_info;

        /// <summary>the copy fought, as the copy screens know it, with its extra condition (a copy no group holds: its Copy row alone)</summary>
        public sCopyInfo GetCopyInfoData()
        {
            if (m_info != null && m_info.nCopyID == CopyID)
                return m_info;
            sCopyInfo info = null;
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(CopyID, ref info);
            if (info == null)
                info = new sCopyInfo { nCopyID = CopyID };
            Tableload.StrucCTblCopy row = tablemgr.Instance.g_oTblCopy.Get(CopyID);
            info.copyTbl.extraCondData = sCopyExtraCondData.FromRow(row);
            m_info = info;
            return info;
        }
    }
}
