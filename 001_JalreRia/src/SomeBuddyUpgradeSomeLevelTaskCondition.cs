/*
 * Adds nothing to SomeBuddyUpgradeLevelTaskCondition and uses its "(current/target)" progress
 * text.
 */
namespace JalreRia
{
    public class SomeBuddyUpgradeSomeLevelTaskCondition : SomeBuddyUpgradeLevelTaskCondition
    {

    }
}
