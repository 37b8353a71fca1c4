namespace Tableload
{
    // The PassiveSkill columns the hero skill screens read (several rows an id: the skill's levels).
    public partial class StrucCTblPassiveSkill
    {
        public string m_strName;
        public string m_strDesc;
        public string m_strIcon;
        /// <summary>The tag text shown on the skill (language key).</summary>
        public string m_strBtnDesc;
    }
}
