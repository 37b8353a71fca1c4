using GameModel;
using Xunit;

namespace JalreRia.Tests
{
    /// <summary>The collection, opened from the main screen's develop menu as a user does.</summary>
    [Collection("Frame")]
    public class CollectionFlowTests
    {
        const string Develop = Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content";

        [Fact]
        public void CollectionShowsTheSeedsCollectedHeroes()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                      "click " + Develop + "/btn_collection/button", "frames 20");
                Assert.True(Session.Shows<UGUI_collectionCtrl>());
                Assert.Equal(1, ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(10102).activation);
                Assert.Null(ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(10103));
                Assert.Empty(s.errors);
            }
        }
    }
}
