using Tableload;

namespace GameData
{
    /// <summary>The icon of an attribute.</summary>
    public partial class AttrTableIcon
    {
        public int id;
        public string icon = "";
    }

    /// <summary>
    /// Attribute names, icons and how values show (table AttrExchange). A percent attribute holds
    /// hundredths of a percent: 1550 shows as "15.5%".
    /// </summary>
    public partial class AttrExchangeData
    {
        /// <summary>Whether the attribute's value is a percentage rather than a plain number.</summary>
        public static bool IsSpecValuableAttr(int attrId)
        {
            StrucCTblAttrExchange row = tablemgr.Instance.g_oTblAttrExchange.Get(attrId);
            return row != null && row.m_nIsPercent != 0;
        }

        /// <summary>
        /// The attribute's name in the player's language; "" for an unknown attribute. The callers
        /// that pass bText false put the result straight on a label too, so both give the text.
        /// </summary>
        public string GetAttrName(int attrId, bool bText = true)
        {
            StrucCTblAttrExchange row = tablemgr.Instance.g_oTblAttrExchange.Get(attrId);
            if (row == null || string.IsNullOrEmpty(row.m_strName))
            {
                return "";
            }
            return DataLayer.Instance.languageData.GetLanguageText(row.m_strName);
        }

        public string GetAttrName(AttrID attrId, bool bText = true)
        {
            return GetAttrName((int)attrId, bText);
        }

        /// <summary>The attribute's icon (empty for an unknown attribute).</summary>
        public AttrTableIcon GetAttrTableIcon(int attrId)
        {
            StrucCTblAttrExchange row = tablemgr.Instance.g_oTblAttrExchange.Get(attrId);
            return new AttrTableIcon { id = attrId, icon = row == null ? "" : row.m_strIcon ?? "" };
        }

        /// <summary>The value as shown: "15.5%" for a percent attribute, else the number; bPlus puts "+" before a positive value.</summary>
        public string GetAttrValueView(int attrId, long value, bool bPlus = false)
        {
            string text = IsSpecValuableAttr(attrId) ? (value / 100.0).ToString("0.##") + "%" : value.ToString();
            return bPlus && value > 0 ? "+" + text : text;
        }

        public string GetAttrValueView(int attrId, double value, bool bPlus = false)
        {
            return GetAttrValueView(attrId, (long)System.Math.Round(value), bPlus);
        }

        /// <summary>What a value of the attribute is a fraction of: 10000 for a percent attribute (1/100 of a percent), else 1.</summary>
        public int GetAttrRatioBase(AttrID attrId)
        {
            return IsSpecValuableAttr((int)attrId) ? 10000 : 1;
        }
    }
}
