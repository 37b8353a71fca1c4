using System.Collections.Generic;
using Tableload;

namespace GameData
{
    /// <summary>An entity template (hero, monster or npc): a row of the Buddy table.</summary>
    public partial class EntityTplData
    {
        public int nTemplateID;
        public int nFiveElements;
        public string strName = "";
        public string strDescription = "";
        public string stricon = "";
        public int nJob;
        public int nNPCtype;
        public int nNormalAttack;
        /// <summary>Normal defence (the files spell it so).</summary>
        public int nNormzalviNiace;
        public int m_DefaultAvatar;
        public int nHetiSkill;
        /// <summary>The head pictures of the character, ';' between them.</summary>
        public string strCharactHead = "";
        /// <summary>HP percent at which a boss changes stage, to the action of that stage.</summary>
        public Dictionary<int, int> stageActionDict = new Dictionary<int, int>();

        public EntityTplData()
        {
        }

        public EntityTplData(StrucCTblBuddy row)
        {
            nTemplateID = row.m_nID;
            nFiveElements = row.m_nFiveElements;
            strName = row.m_strName ?? "";
            strDescription = row.m_strDescription ?? "";
            stricon = row.m_strIcon ?? "";
            nJob = row.m_nJob;
            nNPCtype = row.m_nNPCType;
            nNormalAttack = row.m_nNormalAttack;
            nNormzalviNiace = row.m_nNormalDefence;
            m_DefaultAvatar = row.m_nDefaultAvatar;
            nHetiSkill = row.m_nSkillHeti;
            strCharactHead = row.m_strCharactHead ?? "";
            stageActionDict = EquipTplData.AttrDic(row.m_strStageAction);
        }
    }

    /// <summary>A hero's template.</summary>
    public partial class HeroTplData : EntityTplData
    {
        public HeroTplData()
        {
        }

        public HeroTplData(StrucCTblBuddy row) : base(row)
        {
        }
    }
}
