/*
 * Holds one Copy row as public fields; unlike most rows it has no m_nID, and CTblCopy keys its
 * dictionary by m_nCopyID instead.
 */
namespace Tableload
{
    /// <summary>A row of the Copy table, keyed by m_nCopyID.</summary>
    public partial class StrucCTblCopy
    {
        /// <summary>
        /// CTblCopy names this field in the string "m_nCopyID", so renaming it means changing that
        /// string too; the compiler will not flag a mismatch.
        /// </summary>
        public int m_nCopyID;
        public int m_nFightScore;
        public int m_nFirstRoom;
        public int m_nLevelReq;
        public int m_nPassTime;
        public int m_nThewReq;
        public int m_nTypeID;
        public string m_strFirstFreeShowPrize;
        public string m_strLanguageTitle;
        public string m_strLanguageTitle_Note;
        public string m_strShowPrize;
        public string m_strStageClearBonus;
        public int m_nGroupID;
        public int m_nBattleMax;
        public string m_strAllRoom;
        public string m_strFirstStageClearBonus;
        public string m_strThreeStarPrize;
        public string m_strStarStr;
        public string m_strIndex;
        public string m_strBossBsx;
        public string m_strBossBsxUGUI;
        public string m_strBossIcon;
        public string m_strCopyBg;
        public string m_strCopyBigBg;
        public int m_nCopyAndSceneType;
        public string m_strTeamPropExtra;
    }
}
