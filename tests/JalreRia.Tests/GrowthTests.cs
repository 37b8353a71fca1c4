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

        // An owned hero whose stars pass its record in the book lights its badge; the
        // activation reply that records those stars puts it out.
        [Fact]
        public void HeroStarsAboveTheBookLightItsBadgeUntilActivated()
        {
            Dictionary<int, StrucCTblBuddyStar> stars = tablemgr.Instance.g_oTblBuddyStar.m_hTblBuddyStar;
            stars[9751] = new StrucCTblBuddyStar { m_nID = 9751, m_nGrade = 1, m_nStar = 97, m_nShowBigStar = 3 };
            try
            {
                CollectionModel model = ModelLayer.Instance.collectionModel;
                Messenger.Broadcast(DgMsgID.ResBuddyList, new List<BuddyInfo> { new BuddyInfo { guid = 61, template_id = 101, star = 97 } });
                CollectionBuddiesCondition condition = new CollectionBuddiesCondition(101);
                int n;
                Assert.True(condition.CheckCondition(out n));

                model.SetCollectionBuddyInfo(new CollectionBuddy { id = 101, activation = 3 });
                Assert.False(condition.CheckCondition(out n));
            }
            finally
            {
                stars.Remove(9751);
            }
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

        // A spirit in the bag lights its assembly badge while owned heroes outnumber the spirits
        // put on; the put-on info (buddy_demon, as the demon spirit screens hand it over) that
        // puts it on a hero puts the badge out, and a put-down lights it again.
        [Fact]
        public void PutOnInfoDecidesTheDemonSpiritAssemblyBadge()
        {
            DemonSpiritModel demons = ModelLayer.Instance.demonSpiritModel;
            C2SMasterGetAllResponse all = new C2SMasterGetAllResponse();
            all.items.Add(new Item { guid = 41, item_id = 9001, count = 1, demon = new DemonInfo { guid = 41 } });
            Messenger.Broadcast(DgMsgID.GetAllMaterItem, all);
            Messenger.Broadcast(DgMsgID.ResBuddyList, new List<BuddyInfo> { new BuddyInfo { guid = 11, template_id = 101 } });
            DemonSpiritItemAssemblyCondition condition = new DemonSpiritItemAssemblyCondition(41);
            int n;
            Assert.True(condition.CheckCondition(out n));

            BuddyDemon on = new BuddyDemon { buddy_guid = 11 };
            on.demon_guids.Add(41);
            demons.RefreshDemonBuddyIndex(new List<BuddyDemon> { on });
            Assert.Equal(11UL, demons.GetBuddyGuidByDemonSpiritGuid(41));
            Assert.False(condition.CheckCondition(out n));

            // the put-down reply: the hero now carries none
            demons.SetDemonSpiritDown(new List<BuddyDemon> { new BuddyDemon { buddy_guid = 11 } });
            Assert.True(condition.CheckCondition(out n));
        }

        // The item detail opens on a demon spirit with its attributes as the player info's
        // formation passes them: the demon's own attribute lists.
        [Fact]
        public void ItemDetailOpensOnADemonSpiritWithItsAttributeLists()
        {
            DemonInfo demon = new DemonInfo { template_id = 38001, level = 3, star = 2 };
            demon.main_attrs.Add(new DemonAttr { id = 1, value = 50 });
            UGUI_Common_ItemDetail view = new UGUI_Common_ItemDetail();
            view.strAssetID = "RUP_CommonItemDetail";
            Assert.True(view.LoadObjUI());
            try
            {
                view.Create();
                view.Show(new object[] { ItemDetailType.ItemDetailType_demonSpirit, true, demon.template_id, demon.level, demon.star, demon.main_attrs, demon.sub_attrs });

                Assert.Equal("3", view.m_objUI.transform.Find("safetyarea/center/tips/baseInfo/dengji/jishu_h44_t1").GetComponent<UEGUI.UETMPText>().text);
            }
            finally
            {
                UnityEngine.Object.Destroy(view.m_objUI);
            }
        }

        // The full master fetch (as the login hands it on) gives the talismans and their study
        // level; the study badge lights once all five stars pass the study level and the bag
        // holds the next study level's cost.
        [Fact]
        public void TalismansFromTheMasterFetchLightTheStudyBadge()
        {
            Dictionary<int, StrucCTblMasterWuXingLuStudy> study = tablemgr.Instance.g_oTblMasterWuXingLuStudy.m_hTblMasterWuXingLuStudy;
            study[1] = new StrucCTblMasterWuXingLuStudy { m_nID = 1, m_strConsume = "97401;2" };
            study[2] = new StrucCTblMasterWuXingLuStudy { m_nID = 2, m_strConsume = "97401;2" };
            try
            {
                FiveEleTalismanModel talismans = ModelLayer.Instance.fiveEleTalismanModel;
                FiveTalismanUpCondition condition = new FiveTalismanUpCondition(null);
                int n;
                Messenger.Broadcast(DgMsgID.GetAllMaterItem, Fetch(1, 2, 1));
                Assert.Equal(1, talismans.m_studyLevel);
                Assert.False(condition.CheckCondition(out n));

                // the fire talisman a star up: all five stars now pass study level 1
                Messenger.Broadcast(DgMsgID.GetAllMaterItem, Fetch(1, 2, 2));
                Assert.Equal(2, talismans.GetMasterWuXingLus(FiveElements.FIRE).star);
                Assert.True(condition.CheckCondition(out n));

                // at the top study level nothing is left to study
                Messenger.Broadcast(DgMsgID.GetAllMaterItem, Fetch(2, 3, 3));
                Assert.False(condition.CheckCondition(out n));
            }
            finally
            {
                study.Remove(1);
                study.Remove(2);
            }
        }

        // The bag's gem tab shows the gems (none in the bag: the empty page, its tab lit), not the
        // page shown before it.
        [Fact]
        public void BagGemTabShowsTheGemPage()
        {
            ModelLayer.Instance.bagModelData.UpdateItem(new Item { guid = 1, item_id = 30001, count = 3 });
            UGUI_Bag_MainPanel view = new UGUI_Bag_MainPanel();
            view.strAssetID = "RUP_BagMain";
            Assert.True(view.LoadObjUI());
            try
            {
                view.Create();
                view.Show();
                Assert.False(view.cont_center.gameObject.activeSelf);

                view.On_ClickBtn_baoshi(view.btn_baoshi.gameObject);
                Assert.Equal(UIPackType.UIPackType_Gem, view.curPackType);
                Assert.True(view.cont_center.gameObject.activeSelf);
                Assert.True(view.btn_baoshi_highlight.gameObject.activeSelf);
            }
            finally
            {
                UnityEngine.Object.Destroy(view.m_objUI);
            }
        }

        // A full master fetch: two of the study cost items, the study level and the talismans'
        // stars (fire's apart).
        static C2SMasterGetAllResponse Fetch(int studyLevel, int star, int fireStar)
        {
            C2SMasterGetAllResponse all = new C2SMasterGetAllResponse();
            all.items.Add(new Item { guid = 51, item_id = 97401, count = 2 });
            all.wuxinglus_info = new WuxinglusInfo { study_level = studyLevel };
            for (int e = 1; e <= 5; e++)
                all.wuxinglus_info.wuxinglus.Add(new MasterWuXingLuInfo { template_id = e, level = 1, star = e == (int)FiveElements.FIRE ? fireStar : star });
            return all;
        }
    }
}
