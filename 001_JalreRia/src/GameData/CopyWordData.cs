/*
 * Reads copy affixes from the CopyWord table. GetWordInfo builds a fresh CopyWordInfo per call,
 * and the icon and atlas getters call it, returning "" for an unknown id.
 */
using Tableload;

namespace GameData
{
    /// <summary>An affix (word) that a copy can carry.</summary>
    public partial class CopyWordInfo
    {
        public int id;
        public string name = "";
        public string desc = "";
        public string iconName = "";
        public string atlas = "";
    }

    /// <summary>The copy affixes (table CopyWord).</summary>
    public partial class CopyWordData
    {
        /// <summary>The affix, or null.</summary>
        public CopyWordInfo GetWordInfo(int id)
        {
            StrucCTblCopyWord row = tablemgr.Instance.g_oTblCopyWord.Get(id);
            if (row == null)
            {
                return null;
            }
            // Nothing is cached, so each call repeats the table lookup and allocates a new object.
            return new CopyWordInfo { id = id, name = row.m_strName ?? "", desc = row.m_strDesc ?? "", iconName = row.m_strIcon ?? "", atlas = row.m_strAtlas ?? "" };
        }

        public string GetWordIcon(int id)
        {
            CopyWordInfo info = GetWordInfo(id);
            return info == null ? "" : info.iconName;
        }

        /// <summary>
        /// Fetching both icon and atlas for one id costs two full lookups; GetWordInfo returns both
        /// at once.
        /// </summary>
        public string GetWordAtlas(int id)
        {
            CopyWordInfo info = GetWordInfo(id);
            return info == null ? "" : info.atlas;
        }
    }
}
