using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using protocol;
using Tableload;
using Xunit;

namespace JalreRia.Tests
{
    // The collection, holy stone and demon spirit state, read by the first commit's red point
    // conditions. The models share one ModelLayer and the static Messenger.
    [Collection("ModelLayer")]
    public class GrowthTests
    {
        public GrowthTests()
        {
            ModelLayer.Clear();
        }

        // The collection info (as the login hands it to the model) lights the book's points badge
        // once 100 points wait; a claim that empties them puts it out.
        [Fact]
        public void CollectionPointsLightTheBadgeUntilClaimed()
        {
            CollectionModel model = ModelLayer.Instance.collectionModel;
            CollectionPointCondition condition = new CollectionPointCondition(null);
            int n;
            Assert.False(condition.CheckCondition(out n));

            C2SCollectionInfoResponse info = new C2SCollectionInfoResponse();
            info.buddy = new CollectionBuddy { level = 3, claim_point = 120 };
            model.SetCollectionInfo(info);
            Assert.True(condition.CheckCondition(out n));

            // the point claim answers the book as it stands after the claim
            model.SetCollectionBuddyInfo(new CollectionBuddy { level = 3, claim_point = 0 });
            Assert.False(condition.CheckCondition(out n));
            Assert.Equal(3, model.GetCollectionBuddy().level);
        }

        // A tie whose heroes are all in the book lights until it is activated at the level their
        // stars earn.
        [Fact]
        public void TieOfCollectedHeroesLightsUntilActivatedAtItsLevel()
        {
            Dictionary<int, List<StrucCTblCollectionTies>> ties = tablemgr.Instance.g_oTblCollectionTies.m_hTblCollectionTies;
            ties[9701] = new TblRows<StrucCTblCollectionTies>
            {
                new StrucCTblCollectionTies { m_nID = 9701, m_nLevel = 1, m_nStar = 2, m_strBuddyList = "97011;97012" },
                new StrucCTblCollectionTies { m_nID = 9701, m_nLevel = 2, m_nStar = 6, m_strBuddyList = "97011;97012" },
            };
            try
            {
                CollectionModel model = ModelLayer.Instance.collectionModel;
                CollectionTiesCondition condition = new CollectionTiesCondition(null);
                int n;
                model.SetCollectionBuddyInfo(new CollectionBuddy { id = 97011, activation = 3 });
                Assert.False(condition.CheckCondition(out n));

                // the second hero's activation (its reply names it)
                model.SetCollectionBuddyInfo(new CollectionBuddy { id = 97012, activation = 4 });
                Assert.True(condition.CheckCondition(out n));

                // 7 stars earn level 2: activated at level 1 still lights, at 2 it goes out
                model.SetCollectionTies(new CollectionTies { id = 9701, activation = 1 });
                Assert.True(condition.CheckCondition(out n));
                model.SetCollectionTies(new CollectionTies { id = 9701, activation = 2 });
                Assert.False(condition.CheckCondition(out n));
            }
            finally
            {
                ties.Remove(9701);
            }
        }

        // The stones put in a holy item's holes (the inlay replies, MSG_MASTER_UPDATE) light its
        // star-up badge once all three are above the item's star.
        [Fact]
        public void ThreeStonesAboveTheStarLightTheHolyItemStarUp()
        {
            Dictionary<int, StrucCTblMasterStone> stones = tablemgr.Instance.g_oTblMasterStone.m_hTblMasterStone;
            stones[97201] = new StrucCTblMasterStone { m_nID = 97201, m_nType = 1, m_nLevel = 1, m_strBaseAttr = "", m_strConsume = "" };
            stones[97202] = new StrucCTblMasterStone { m_nID = 97202, m_nType = 1, m_nLevel = 2, m_strBaseAttr = "", m_strConsume = "" };
            try
            {
                MasterModel master = ModelLayer.Instance.playerModel.m_MasterModel;
                master.SetHalidominfo(new MasterHalidomInfo { id = 501, star = 1 });
                GemHolyUpStarCondition condition = new GemHolyUpStarCondition(501);
                int n;
                for (int hole = 1; hole <= 3; hole++)
                    Messenger.Broadcast(DgMsgID.MSG_MASTER_UPDATE, new MasterStoneInfo { halidom_id = 501, stone_pos = hole, template_id = hole == 3 ? 97201 : 97202 });
                Assert.Equal(97202, master.GetStoneData(501, 0).m_Template.nItemID);
                Assert.False(condition.CheckCondition(out n));

                // the third stone raised to level 2
                Messenger.Broadcast(DgMsgID.MSG_MASTER_UPDATE, new MasterStoneInfo { halidom_id = 501, stone_pos = 3, template_id = 97202 });
                Assert.True(condition.CheckCondition(out n));

                // a stone taken out empties its hole
                Messenger.Broadcast(DgMsgID.MSG_MASTER_UPDATE, new MasterStoneInfo { halidom_id = 501, stone_pos = 2, template_id = 0 });
                Assert.Null(master.GetStoneData(501, 1));
                Assert.False(condition.CheckCondition(out n));
            }
            finally
            {
                stones.Remove(97201);
                stones.Remove(97202);
            }
        }

        // The spell scheme's one-key badge (first commit's SpellAssemblyCondition) lights while
        // the bag holds a spell of a type the scheme lacks; filling that type puts it out.
        [Fact]
        public void SpellOfAMissingTypeLightsTheOneKeyEquipBadge()
        {
            Dictionary<int, StrucCTblFightSoul> souls = tablemgr.Instance.g_oTblFightSoul.m_hTblFightSoul;
            souls[97301] = new StrucCTblFightSoul { m_nID = 97301, m_nItemID = 97301, m_nType = 1 };
            souls[97302] = new StrucCTblFightSoul { m_nID = 97302, m_nItemID = 97302, m_nType = 2 };
            try
            {
                MasterModel master = ModelLayer.Instance.playerModel.m_MasterModel;
                C2SMasterGetAllResponse all = new C2SMasterGetAllResponse();
                all.items.Add(new Item { guid = 31, item_id = 97301, count = 1, fight_soul = new Item { level = 1 } });
                all.items.Add(new Item { guid = 32, item_id = 97302, count = 1, fight_soul = new Item { level = 1 } });
                Messenger.Broadcast(DgMsgID.GetAllMaterItem, all);

                FightSoulScheme scheme = new FightSoulScheme { index = 0 };
                scheme.scheme_holes_info.Add(new FightSoulScheme.SchemeHoleInfo { guid = 31 });
                for (int i = 0; i < 4; i++)
                    scheme.scheme_holes_info.Add(new FightSoulScheme.SchemeHoleInfo());
                master.UpdateFightSoulScheme(scheme);
                master.SetCurOperationSpellListIndex(0);

                System.Type type = typeof(RedPointCondition).Assembly.GetType("JalreRia.SpellAssemblyCondition", true);
                RedPointCondition condition = (RedPointCondition)System.Activator.CreateInstance(type, 0);
                int n;
                Assert.True(condition.CheckCondition(out n));

                scheme.scheme_holes_info[1].guid = 32;
                Assert.False(condition.CheckCondition(out n));
            }
            finally
            {
                souls.Remove(97301);
                souls.Remove(97302);
            }
        }
    }
}
