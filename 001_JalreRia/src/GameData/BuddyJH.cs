/*
 * Turns one BuddyJh table row into a hero card object. The BuddyJH constructor copies the scalar
 * columns and maps the grade number to EntityGrade. It then parses the packed text columns,
 * through TableText, into the base attribute, recruit condition, passive, tag and talent lists.
 * Every string field ends up non-null, so readers never need a null test.
 */
using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>One attribute of a hero's base attributes: attribute id and value.</summary>
    public partial class BuddyAttrValue
    {
        public int nKey;
        public int nValue;
    }

    /// <summary>A condition to recruit a hero: its type and two parameters (item, count, ...).</summary>
    public partial class BuddyJhCondition
    {
        public int type;
        public int paramOne;
        public int paramTwo;
    }

    /// <summary>
    /// A hero card's data (a row of the BuddyJh table, keyed by the hero's template id): grade,
    /// card and fragment items, pictures, texts, base attributes and talents.
    /// </summary>
    public partial class BuddyJH
    {
        public int templateid;
        public EntityGrade grade;
        public int nCardId;
        public int nbuddyFrag;
        public int nItemId;
        public string strName = "";
        public string strIcon = "";
        public string strHalfIcon = "";
        public string strEnemyBreakHalfIcon = "";
        public string strAtalas = "";
        public string strBuddyDesc = "";
        public string strBuddyZi = "";
        public string buddyBrief = "";
        public string shieldBreaker = "";
        public bool bDisplay;
        public List<BuddyAttrValue> baseAttrList = new List<BuddyAttrValue>();
        public List<BuddyJhCondition> list_jhConditon = new List<BuddyJhCondition>();
        public List<string> passiveIDs = new List<string>();
        public List<string> strTagDescList = new List<string>();
        public List<int> talentIDNewList = new List<int>();

        /// <summary>
        /// Leaves every string at "" and every list empty; the ints, grade and bDisplay stay at
        /// their language defaults.
        /// </summary>
        public BuddyJH()
        {
        }

        /// <summary>
        /// Null text columns become "" through ??, so consumers can compare or concatenate without
        /// null checks. The grade is a plain cast, so an unknown grade number yields an EntityGrade
        /// value with no named member.
        /// </summary>
        public BuddyJH(StrucCTblBuddyJh row)
        {
            templateid = row.m_nID;
            grade = (EntityGrade)row.m_nGrade;
            nCardId = row.m_nCardId;
            nbuddyFrag = row.m_nBuddyFrag;
            nItemId = row.m_nItemId;
            strName = row.m_strName ?? "";
            strIcon = row.m_strIcon ?? "";
            strHalfIcon = row.m_strHalfIcon ?? "";
            strEnemyBreakHalfIcon = row.m_strEnemyBreakHalfIcon ?? "";
            strAtalas = row.m_strAtlas ?? "";
            strBuddyDesc = row.m_strBuddyDesc ?? "";
            strBuddyZi = row.m_strBuddyZi ?? "";
            buddyBrief = row.m_strBuddyBrief ?? "";
            shieldBreaker = row.m_strShieldBreaker ?? "";
            // Any nonzero column value counts as displayed, not only 1.
            bDisplay = row.m_nDisplay != 0;
            // "attrId;value|attrId;value"
            foreach (int[] f in TableText.IntGroups(row.m_strBaseAttr))
            {
                // Groups with fewer than two numbers are dropped, and numbers past the second are
                // ignored. For example, a group [3, 120] gives key 3 with value 120, while a lone
                // [7] is skipped.
                if (f.Length >= 2)
                {
                    baseAttrList.Add(new BuddyAttrValue { nKey = f[0], nValue = f[1] });
                }
            }
            // "type;param1;param2|..."
            foreach (int[] f in TableText.IntGroups(row.m_strJhCondition))
            {
                // A condition needs all three numbers; a shorter group is skipped without error,
                // and that recruit condition is simply absent from the list.
                if (f.Length >= 3)
                {
                    list_jhConditon.Add(new BuddyJhCondition { type = f[0], paramOne = f[1], paramTwo = f[2] });
                }
            }
            // These assignments replace the initializer lists with whatever TableText returns for
            // each column.
            passiveIDs = TableText.Parts(row.m_strPassiveIDs, '|');
            strTagDescList = TableText.Parts(row.m_strTagDesc, '|');
            talentIDNewList = TableText.Ints(row.m_strTalentIDs);
        }
    }
}
