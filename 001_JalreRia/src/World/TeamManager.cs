using System.Collections.Generic;

namespace JalreRia
{
    /// <summary>
    /// The heroes of the player's team, and the recruited heroes waiting to join it
    /// (WorldManager.AddTeamMember moves them in).
    /// </summary>
    public partial class TeamManager
    {
        public List<EntityBase> m_team = new List<EntityBase>();
        public List<EntityBase> m_recruits = new List<EntityBase>();

        /// <summary>the team hero of this template, null when none</summary>
        public EntityBase GetHeroByTemplateID(int templateId)
        {
            return m_team.Find(e => e.TemplateID == templateId);
        }

        public List<EntityBase> GetRecruitList()
        {
            return m_recruits;
        }

        public void AddRecruit(EntityBase hero)
        {
            if (GetHeroByTemplateID(hero.TemplateID) == null && !m_recruits.Exists(e => e.TemplateID == hero.TemplateID))
                m_recruits.Add(hero);
        }

        /// <summary>the waiting recruits join the team</summary>
        public void AddRecruitsToTeam()
        {
            foreach (EntityBase hero in m_recruits)
                if (GetHeroByTemplateID(hero.TemplateID) == null)
                    m_team.Add(hero);
            m_recruits.Clear();
        }
    }
}
