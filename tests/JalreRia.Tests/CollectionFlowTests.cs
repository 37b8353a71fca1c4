using GameModel;
using UnityPlayer;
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
                s.AssertNoErrors();
            }
        }

        // The hero outside the team (Cloud Dancer) offers activation; its tap sends it and the
        // answer opens the buddy star-up popup (none to one star); a tie whose members' stars reach
        // its next level activates from its entry and shows the ties screen and its level-up.
        [Fact]
        public void CollectionActivatesAHeroAndATie()
        {
            using (Session s = new Session())
            {
                string collection = "UILayer/Canvas/immediately/RUP_uguicollection/safetyarea";
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                      "click " + Develop + "/btn_collection/button", "frames 20",
                      "click " + collection + "/center/collection_buddy/BuddyScrollView/Viewport/Content/1/jiaosexiangqing/jiaose/drawing_chest__yangjian01_size9");
                Assert.True(Session.Until(() => Session.Shows<UGUI_collectionBuddyStarUpCtrl>()));
                Assert.Equal(1, ModelLayer.Instance.collectionModel.GetCollectionBuddyInfo(9220).activation);

                s.Run("click " + collection + "/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_ties/fenlei/ties_fenlei_name/collection_ties_btn", "frames 5",
                      "click " + collection + "/center/collection_ties/collection_ties_item1/rukou_size55");
                Assert.True(Session.Until(() => Session.Shows<UGUI_collectionTiesUpCtrl>()));
                Assert.True(Session.Shows<UGUI_collectionTiesCtrl>());
                Assert.Equal(2, ModelLayer.Instance.collectionModel.GetCollectionTiesInfo(380).activation);
                s.AssertNoErrors();
            }
        }

        // The relic tab: its memories list the seed's unactivated one (First Journey), whose
        // activation stores the answer's relics (both); its awards claim the first level's reward
        // and show the answer's prize (20 diamonds).
        [Fact]
        public void CollectionRelicsActivateAMemoryAndClaimTheirAward()
        {
            using (Session s = new Session())
            {
                string collection = "UILayer/Canvas/immediately/RUP_uguicollection/safetyarea";
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                      "click " + Develop + "/btn_collection/button", "frames 20",
                      "click " + collection + "/left/zuoyeqian01/leftScrollView/Viewport/leftContent/collection_relic/fenlei/relic_fenlei_name/collection_relic_btn", "frames 5",
                      "click " + collection + "/center/collection_relic/collection_mem_btn");
                Assert.True(Session.Shows<UGUI_collectionMemCtrl>());
                string mem = "UILayer/Canvas/immediately/RUP_uguicollectionmem/safetyarea";
                Assert.Equal("First Journey", Player.Find(mem + "/center/huiyi_name_s50_t1").GetComponent<UEGUI.UETMPText>().text);
                s.Run("click " + mem + "/right/BTN_zhuangpei");
                Assert.True(Session.Until(() => ModelLayer.Instance.collectionModel.GetCollectionRelicInfo().relic_ids.Contains(381)));

                s.Run("click " + mem + "/topleft/back", "click " + collection + "/center/collection_relic/relic_jiangli");
                Assert.True(Session.Shows<UGUI_collectionRelicAwardsCtrl>());
                s.Run("click UILayer/Canvas/immediately/RUP_uguicollectionRelicawards/safetyarea/center/duanweijiangli/ScrollView/Viewport/Content/relic_awards_Item(Clone)/daojuicon");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.Equal("x20", Player.Find("UILayer/Canvas/immediately/RUP_CommonItemDialog/safetyarea/center/ScrollView/Viewport/Content/item0/daojukuang_big/shuliang_h30").GetComponent<UEGUI.UETMPText>().text);
                s.AssertNoErrors();
            }
        }
    }
}
