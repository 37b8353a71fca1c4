/*
 * Builds the rules screens' data from the Rule table once, on the first read of any of the three
 * properties, since each calls Build before returning its list. Rows are sorted by id, then each
 * row is placed under its rule type and tab index. The lists are padded as needed so that these
 * indexes map directly to positions. The three lists stay aligned by rule type, and a tab's name
 * list stays aligned with its entry lists.
 */
using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>One entry of a rules screen: title and text language keys.</summary>
    public partial class RuleUnit
    {
        public int nID;
        public string strName = "";
        public string strDesc = "";
    }

    /// <summary>
    /// The rules screens (table Rule): for each rule type (its index), its title, its tabs' names
    /// and each tab's entries, in table order.
    /// </summary>
    public partial class RuleData
    {
        List<List<List<RuleUnit>>> m_listAllRuleUnit;
        List<string> m_listRuleName;
        List<List<string>> m_listAllSubRuleName;

        /// <summary>[rule type][tab] the tab's entries.</summary>
        public List<List<List<RuleUnit>>> m_AllRuleUnit { get { Build(); return m_listAllRuleUnit; } }

        /// <summary>[rule type] the title's language key.</summary>
        public List<string> m_RuleName { get { Build(); return m_listRuleName; } }

        /// <summary>[rule type][tab] the tab's name key.</summary>
        public List<List<string>> m_AllSubRuleName { get { Build(); return m_listAllSubRuleName; } }

        void Build()
        {
            // All three lists are assigned before the loop, so a non-null first list means the
            // build has already run.
            if (m_listAllRuleUnit != null)
            {
                return;
            }
            m_listAllRuleUnit = new List<List<List<RuleUnit>>>();
            m_listRuleName = new List<string>();
            m_listAllSubRuleName = new List<List<string>>();
            List<StrucCTblRule> rows = new List<StrucCTblRule>(tablemgr.Instance.g_oTblRule.m_hTblRule.Values);
            // Id order sets the order of entries within a tab, and decides which non-empty title
            // or tab name is kept: the one from the highest id.
            rows.Sort((a, b) => a.m_nID.CompareTo(b.m_nID));
            foreach (StrucCTblRule row in rows)
            {
                // Rows with a negative type or tab index are skipped.
                if (row.m_nRuleType < 0 || row.m_nSubIndex < 0)
                {
                    continue;
                }
                // Gaps are filled with empty slots; for example, a first row of type 2 adds types
                // 0, 1 and 2, each with an empty title.
                while (m_listAllRuleUnit.Count <= row.m_nRuleType)
                {
                    m_listAllRuleUnit.Add(new List<List<RuleUnit>>());
                    m_listRuleName.Add("");
                    m_listAllSubRuleName.Add(new List<string>());
                }
                List<List<RuleUnit>> tabs = m_listAllRuleUnit[row.m_nRuleType];
                List<string> tabNames = m_listAllSubRuleName[row.m_nRuleType];
                while (tabs.Count <= row.m_nSubIndex)
                {
                    tabs.Add(new List<RuleUnit>());
                    tabNames.Add("");
                }
                // An empty name leaves the name already set in place.
                if (!string.IsNullOrEmpty(row.m_strRuleName))
                {
                    m_listRuleName[row.m_nRuleType] = row.m_strRuleName;
                }
                if (!string.IsNullOrEmpty(row.m_strSubName))
                {
                    tabNames[row.m_nSubIndex] = row.m_strSubName;
                }
                tabs[row.m_nSubIndex].Add(new RuleUnit { nID = row.m_nID, strName = row.m_strName ?? "", strDesc = row.m_strDesc ?? "" });
            }
        }
    }
}
