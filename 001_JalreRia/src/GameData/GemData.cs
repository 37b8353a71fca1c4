using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>Holy items (MasterHalidom, a row a star) and the names of their gem holes (HalidomSpace).</summary>
    public partial class GemData
    {
        /// <summary>The name key of the gem hole, or "".</summary>
        public string GetGemSpaceName(int index)
        {
            StrucCTblHalidomSpace row = tablemgr.Instance.g_oTblHalidomSpace.Get(index);
            return row == null ? "" : row.m_strName ?? "";
        }

        /// <summary>
        /// The name key of a holy item's gem hole (from 0): the row of that holy item and hole,
        /// else the hole's common row (keyed by the hole).
        /// </summary>
        public string GetGemSpaceName(int halidomId, int index)
        {
            foreach (StrucCTblHalidomSpace row in tablemgr.Instance.g_oTblHalidomSpace.m_hTblHalidomSpace.Values)
            {
                if (row.m_nHalidomID == halidomId && row.m_nIndex == index)
                {
                    return row.m_strName ?? "";
                }
            }
            return GetGemSpaceName(index);
        }

        /// <summary>The holy item at its first star, or null.</summary>
        public StrucCTblMasterHalidom GetHalidomInfo(int halidomId)
        {
            List<StrucCTblMasterHalidom> rows = tablemgr.Instance.g_oTblMasterHalidom.Get(halidomId);
            if (rows == null || rows.Count == 0)
            {
                return null;
            }
            StrucCTblMasterHalidom first = rows[0];
            rows.ForEach(r => { if (r.m_nStar < first.m_nStar) first = r; });
            return first;
        }

        /// <summary>The holy item at the star, or null.</summary>
        public StrucCTblMasterHalidom GetHalidomInfoStar(int halidomId, int star)
        {
            List<StrucCTblMasterHalidom> rows = tablemgr.Instance.g_oTblMasterHalidom.Get(halidomId);
            return rows == null ? null : rows.Find(r => r.m_nStar == star);
        }

        public int GetHalidomMaxStar(int halidomId)
        {
            int max = 0;
            List<StrucCTblMasterHalidom> rows = tablemgr.Instance.g_oTblMasterHalidom.Get(halidomId);
            if (rows != null)
            {
                rows.ForEach(r => max = System.Math.Max(max, r.m_nStar));
            }
            return max;
        }

        /// <summary>Every holy item at its first star, by id.</summary>
        public List<StrucCTblMasterHalidom> GetHalidoms()
        {
            List<int> ids = new List<int>(tablemgr.Instance.g_oTblMasterHalidom.m_hTblMasterHalidom.Keys);
            ids.Sort();
            return ids.ConvertAll(id => GetHalidomInfo(id));
        }
    }
}
