/*
 * Declares an NPC navigation condition that adds nothing beyond the base TaskCondition.
 */
using GameData;

namespace JalreRia
{
    public class NavPathNPCTaskCondition : TaskCondition
    {
        public NavPathNPCTaskCondition() : base()
        {
        }
    }
}
