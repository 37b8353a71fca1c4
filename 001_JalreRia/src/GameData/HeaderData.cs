using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>A head picture that the player can use: its item, name and description keys, icon.</summary>
    public partial class HeaderTemplate
    {
        public int m_nItemID;
        public string m_strName = "";
        public string m_strDescription = "";
        public string m_strIcon = "";
    }

    /// <summary>The head pictures (table Header, keyed by item id).</summary>
    public partial class HeaderData
    {
        Dictionary<int, HeaderTemplate> m_dic;

        /// <summary>Every head picture, by item id.</summary>
        public Dictionary<int, HeaderTemplate> m_dicHeader
        {
            get
            {
                if (m_dic == null)
                {
                    m_dic = new Dictionary<int, HeaderTemplate>();
                    foreach (StrucCTblHeader row in tablemgr.Instance.g_oTblHeader.m_hTblHeader.Values)
                    {
                        m_dic[row.m_nID] = new HeaderTemplate { m_nItemID = row.m_nID, m_strName = row.m_strName ?? "", m_strDescription = row.m_strDescription ?? "", m_strIcon = row.m_strIcon ?? "" };
                    }
                }
                return m_dic;
            }
        }

        /// <summary>The head picture as an item (count 1, icon from the Header table), or null for an unknown one.</summary>
        public ItemData GetItemDataByID(int itemId)
        {
            HeaderTemplate header;
            if (!m_dicHeader.TryGetValue(itemId, out header))
            {
                return null;
            }
            ItemData item = new ItemData(itemId, 1);
            item.UpdateItemData(false);
            if (header.m_strIcon.Length > 0)
            {
                item.m_strIcon = header.m_strIcon;
            }
            item.m_strName = header.m_strName;
            return item;
        }

        /// <summary>Every head picture as an item, by item id.</summary>
        public List<ItemData> m_listHeader
        {
            get
            {
                List<int> ids = new List<int>(m_dicHeader.Keys);
                ids.Sort();
                return ids.ConvertAll(id => GetItemDataByID(id));
            }
        }
    }
}
