using System.Collections.Generic;
using GameData;

namespace GameModel
{
    /// <summary>
    /// The daily challenges: which challenge types the player visited (their first-visit red
    /// points), the copy and type chosen last, and the heroes war teams.
    /// </summary>
    public partial class ChallengeModuleData
    {
        /// <summary>Challenge types (eChallengeCopyType) the player has opened.</summary>
        public List<int> m_visited_challenge = new List<int>();
        /// <summary>Copy selected last in the daily challenges, and its type.</summary>
        public int _defaultCopy;
        public eChallengeCopyType _defaultCopyType;
        /// <summary>Teams the player has in the heroes war.</summary>
        public int HeroesWarTeamCount;

        /// <summary>Takes the visited list as the server returned it.</summary>
        public void SetChallengeVisist(List<int> visited)
        {
            m_visited_challenge = visited != null ? new List<int>(visited) : new List<int>();
        }
    }
}
