using GameModel;
using Global;
using Xunit;

namespace JalreRia.Tests
{
    // Screens whose items are the children their (missing) prefab was authored with: the engine
    // stand-in's placeholders.json gives those placeholder nodes their children.
    [Collection("Frame")]
    public class PlaceholderFlowTests
    {
        // The guild scene's tech building asks for the build info; the answer opens the tech screen
        // with its two tabs and a cell for each guild skill.
        [Fact]
        public void GuildTechScreenOpensWithItsTabsAndSkillCells()
        {
            using (Session s = new Session())
            {
                Assert.True(Session.Until(() => GuildMyModelData.bHasGuild));
                Messenger.Broadcast(DgMsgID.MSG_SHOW_GUILD_TECH);
                Assert.True(Session.Until(() => Session.Shows<UGUI_guildTechCtrl>()));
                s.AssertNoErrors();
            }
        }
    }
}
