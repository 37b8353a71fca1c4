/*
 * Adds nothing to BuddyUpgradeLevelTaskCondition, so its progress text and detail name are the
 * same.
 */
namespace JalreRia
{
    public class BuddyUpgradeStarTaskCondition : BuddyUpgradeLevelTaskCondition
    {

    }
}
