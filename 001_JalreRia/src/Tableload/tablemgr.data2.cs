using Tableload;

public partial class tablemgr
{
    public CTblCityDoor g_oTblCityDoor = new CTblCityDoor();
    public CTblUniteSkill g_oTblUniteSkill = new CTblUniteSkill();
    public CTblResPosition g_oTblResPosition = new CTblResPosition();
    public CTblRule g_oTblRule = new CTblRule();
    public CTblAvatar g_oTblAvatar = new CTblAvatar();
    public CTblSkillLevel g_oTblSkillLevel = new CTblSkillLevel();
}
