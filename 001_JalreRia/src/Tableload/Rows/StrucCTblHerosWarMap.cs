/*
 * Holds one HerosWarMap row as public int and string fields, the row type of CTblHerosWarMap.
 */
namespace Tableload
{
    /// <summary>A row of the HerosWarMap table, keyed by m_nID.</summary>
    public partial class StrucCTblHerosWarMap
    {
        public int m_nID;
        public int m_nCityID;
        public int m_nCityType;
        public int m_nCoef;
        public int m_nSkillAttr;
        public int m_nStateOpenLevel;
        public string m_strCityName;
        /// <summary>
        /// m_strStateName and m_strstateName differ only in case; C# treats them as two separate
        /// fields.
        /// </summary>
        public string m_strStateName;
        public string m_strcityIcon;
        public int m_nStateID;
        public string m_strstateName;
        public string m_strstateIcon;
        public string m_strstatePostion;
        public string m_strNearCities;
    }
}
