using Tableload;

namespace GameData
{
    /// <summary>Hero support (BuddyAssistance, by grade and star) and talents (BuddyTalent).</summary>
    public partial class BuddyStartData
    {
        /// <summary>The support row of the grade at the star, or null.</summary>
        public StrucCTblBuddyAssistance GetBuddyAssistance(int grade, int star)
        {
            foreach (StrucCTblBuddyAssistance row in tablemgr.Instance.g_oTblBuddyAssistance.m_hTblBuddyAssistance.Values)
            {
                if (row.m_nGrade == grade && row.m_nStar == star)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>The talent, or null.</summary>
        public BuddyTalenTpl GetBuddyTalenTpl(int talentId)
        {
            StrucCTblBuddyTalent row = tablemgr.Instance.g_oTblBuddyTalent.Get(talentId);
            return row == null ? null : new BuddyTalenTpl(row);
        }
    }
}
