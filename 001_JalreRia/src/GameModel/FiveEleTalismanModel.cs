using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The master's five element talismans: each element's level and star (by template id, which
    /// is the element), and the study level shared by them.
    /// </summary>
    public partial class FiveEleTalismanModel
    {
        private readonly Dictionary<int, MasterWuXingLuInfo> m_talismans = new Dictionary<int, MasterWuXingLuInfo>();

        /// <summary>Study level of the talismans.</summary>
        public int m_studyLevel;

        /// <summary>A talisman after a level or star up (or from the master info).</summary>
        public void SetWuxingLuInfo(MasterWuXingLuInfo info)
        {
            if (info != null)
                m_talismans[info.template_id] = info;
        }

        public void SetWuxingLuInfo(IEnumerable<MasterWuXingLuInfo> infos)
        {
            if (infos == null)
                return;
            foreach (MasterWuXingLuInfo info in infos)
                SetWuxingLuInfo(info);
        }

        /// <summary>The talisman of an element; a new one (level 0) when the server sent none.</summary>
        public MasterWuXingLuInfo GetMasterWuXingLus(FiveElements ele)
        {
            MasterWuXingLuInfo info;
            if (!m_talismans.TryGetValue((int)ele, out info))
            {
                info = new MasterWuXingLuInfo();
                info.template_id = (int)ele;
            }
            return info;
        }
    

        /// <summary>
        /// Whether the talisman stands at a star boundary: its level reached the level cap of its
        /// star, so its next step is a star rise, not a level rise.
        /// </summary>
        public bool IsUpStar(FiveElements ele, int level, int star)
        {
            Tableload.StrucCTblMasterWuXingLuStar row = DataLayer.Instance.fiveEleTalismanData.GetWuxingStarInfo(ele, star);
            return row != null && level >= row.m_nLevelMax;
        }
    }
}
