using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>A rank section of the arena: name, badge, stars and first-reach reward.</summary>
    public partial class SectionUnitInfo
    {
        public int sectionID;
        public string name = "";
        public string sectionSpriteName = "";
        public int maxStar;
        public List<ItemData> firstSectionItemDataList = new List<ItemData>();
    }

    /// <summary>The arena's rank sections (table PkSection, keyed by section id).</summary>
    public partial class PkModuleData
    {
        static SectionUnitInfo Make(StrucCTblPkSection row)
        {
            return new SectionUnitInfo
            {
                sectionID = row.m_nID,
                name = row.m_strName ?? "",
                sectionSpriteName = row.m_strSprite ?? "",
                maxStar = row.m_nMaxStar,
                firstSectionItemDataList = RewardData.GetListItems(row.m_strFirstReward),
            };
        }

        /// <summary>The section, or null.</summary>
        public SectionUnitInfo GetSectionInfo(int sectionId)
        {
            StrucCTblPkSection row = tablemgr.Instance.g_oTblPkSection.Get(sectionId);
            return row == null ? null : Make(row);
        }

        /// <summary>Every section, lowest first.</summary>
        public List<SectionUnitInfo> GetSectionAllInfoList()
        {
            List<SectionUnitInfo> list = new List<SectionUnitInfo>();
            foreach (StrucCTblPkSection row in tablemgr.Instance.g_oTblPkSection.m_hTblPkSection.Values)
            {
                list.Add(Make(row));
            }
            list.Sort((a, b) => a.sectionID.CompareTo(b.sectionID));
            return list;
        }

        /// <summary>The name key of the section, or "".</summary>
        public string GetSectionName(int sectionId)
        {
            SectionUnitInfo info = GetSectionInfo(sectionId);
            return info == null ? "" : info.name;
        }
    }
}
