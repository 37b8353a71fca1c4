using System.Collections.Generic;

namespace Tableload
{
    public partial class CTblCityDoor : CTable<StrucCTblCityDoor>
    {
        public CTblCityDoor() : base("CityDoor") { }
        public Dictionary<int, StrucCTblCityDoor> m_hTblCityDoor { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblUniteSkill : CTable<StrucCTblUniteSkill>
    {
        public CTblUniteSkill() : base("UniteSkill") { }
        public Dictionary<int, StrucCTblUniteSkill> m_hTblUniteSkill { get { EnsureLoaded(); return m_hRows; } }
    }

    public partial class CTblResPosition : CTable<StrucCTblResPosition>
    {
        public CTblResPosition() : base("ResPosition") { }
        public Dictionary<int, StrucCTblResPosition> m_hTblResPosition { get { EnsureLoaded(); return m_hRows; } }
    }
}

namespace Tableload
{
    public partial class CTblRule : CTable<StrucCTblRule>
    {
        public CTblRule() : base("Rule") { }
        public System.Collections.Generic.Dictionary<int, StrucCTblRule> m_hTblRule { get { EnsureLoaded(); return m_hRows; } }
    }
}

namespace Tableload
{
    public partial class CTblAvatar : CTable<StrucCTblAvatar>
    {
        public CTblAvatar() : base("Avatar") { }
        public System.Collections.Generic.Dictionary<int, StrucCTblAvatar> m_hTblAvatar { get { EnsureLoaded(); return m_hRows; } }
    }
}

namespace Tableload
{
    public partial class CTblSkillLevel : CTable<StrucCTblSkillLevel>
    {
        public CTblSkillLevel() : base("SkillLevel") { }
        public System.Collections.Generic.Dictionary<int, StrucCTblSkillLevel> m_hTblSkillLevel { get { EnsureLoaded(); return m_hRows; } }
    }
}
