using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using protocol;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // The hero model takes the buddy list as the login controller hands it on (ResBuddyList); the
    // role screens' red-point conditions (first commit) then read it. Shares the ModelLayer.
    [Collection("ModelLayer")]
    public class HeroTests
    {
        private readonly ModelLayer m_models;

        public HeroTests()
        {
            ModelLayer.Clear();
            // The fresh models listen from here on.
            m_models = ModelLayer.Instance;
        }

        // Hero 101 (guid 11): star points 1, break state 1, skills 10101 at 3 and 10102 at 4.
        private static void GiveHero101()
        {
            BuddyInfo hero = new BuddyInfo { guid = 11, template_id = 101 };
            hero.buddy_attrs.Add(new AttrItem { id = (int)GameData.AttrID.STAR, value = 1 });
            hero.buddy_attrs.Add(new AttrItem { id = (int)GameData.AttrID.BREAK_STATE, value = 1 });
            hero.buddy_attrs.Add(new AttrItem { id = 1001, value = 250 });
            hero.buddy_attrs.Add(new AttrItem { id = 1004, value = 1550 });
            hero.buddy_skills = new SkillDetailInfo();
            hero.buddy_skills.skills.Add(new SkillItemInfo { skill_id = 10101, level = 3 });
            hero.buddy_skills.skills.Add(new SkillItemInfo { skill_id = 10102, level = 4 });
            Messenger.Broadcast(DgMsgID.ResBuddyList, new List<BuddyInfo> { hero });
        }

        private static void GiveItem(int itemId, long count)
        {
            C2SMasterGetAllResponse bag = new C2SMasterGetAllResponse();
            bag.items.Add(new Item { guid = 1, item_id = itemId, count = count });
            Messenger.Broadcast(DgMsgID.GetAllMaterItem, bag);
        }

        private static void SetPlayerLevel(int level)
        {
            PlayerProfile profile = new PlayerProfile();
            profile.profile_items.Add(new ProfileItem { ID = (int)PlayerAttrID.PlayerAttr_Level, int_value = level });
            Messenger.Broadcast(DgMsgID.PlayInfoProfile, profile);
        }

        // The skill red point sums the scrolls the next level of each shown skill costs (levels 4
        // and 5 of the BuddyDevelop rows: 40 + 50).
        [Fact]
        public void SkillRedPointLightsWhenTheScrollsCoverEachSkillsNextLevel()
        {
            GiveHero101();
            SetPlayerLevel(30);
            int lit;

            GiveItem((int)MoneyID.skill, 89);
            Assert.False(new RoleSkillUpCondition(101).CheckCondition(out lit));

            GiveItem((int)MoneyID.skill, 90);
            Assert.True(new RoleSkillUpCondition(101).CheckCondition(out lit));
        }

        // The star red point reads the star points the buddy info sent and the hero's fragments
        // against the next star's cost (star 2 of grade 4: 20).
        [Fact]
        public void StarRedPointComparesTheFragmentsWithTheNextStarsCost()
        {
            GiveHero101();
            int lit;

            GiveItem(5101, 19);
            Assert.False(new HeroStarUpCondition(101).CheckCondition(out lit));

            GiveItem(5101, 20);
            Assert.True(new HeroStarUpCondition(101).CheckCondition(out lit));
            Assert.False(new HeroStarUpCondition(102).CheckCondition(out lit));
        }

        // The skills shown are the template's skill map at the owned hero's levels (level 0 for a
        // hero not owned); a skill is found by the hero's guid or its template.
        [Fact]
        public void ShownSkillsCarryTheOwnedHerosLevels()
        {
            GiveHero101();

            List<SkillData> skills = m_models.skillModelData.GetShowSkill(101, 11);
            List<SkillData> unowned = m_models.skillModelData.GetShowSkill(101, 0);
            SkillData byTemplate;

            Assert.Equal(new[] { 3, 4 }, skills.ConvertAll(s => s.level));
            Assert.Equal(new[] { 1, 2 }, skills.ConvertAll(s => s.levelBaseData.configData.m_ntype));
            Assert.Equal(new[] { 0, 0 }, unowned.ConvertAll(s => s.level));
            Assert.True(m_models.skillModelData.GetSkillData(101, 10102, out byTemplate));
            Assert.Equal(4, byTemplate.SkillLevel);
            Assert.False(m_models.skillModelData.GetSkillData(11, 999, out byTemplate));
            Assert.Null(byTemplate);
        }

        // The support red point lights while a slot is empty and an owned hero supports in none.
        [Fact]
        public void SupportRedPointLightsWhileAHeroCouldFillAnEmptySlot()
        {
            Messenger.Broadcast(DgMsgID.ResBuddyList, new List<BuddyInfo>
            {
                new BuddyInfo { guid = 11, template_id = 101 },
                new BuddyInfo { guid = 12, template_id = 102 },
            });
            int lit;

            // As the support controller stores the assistance update's slots.
            m_models.heroModel.UpdateAssistanceInfo(new List<AssistanceInfo>
            {
                new AssistanceInfo { id = 11, pos = 1 },
                new AssistanceInfo { id = 0, pos = 2 },
            });
            Assert.True(new RoleBuddiesSupportCondition(null).CheckCondition(out lit));
            List<SupportHeroItem> items = m_models.heroModel.GetAllSupportHero();
            Assert.Equal(new[] { 1, SupportHeroItem.NoSlot }, items.ConvertAll(i => i.pos));

            m_models.heroModel.UpdateAssistanceInfo(new List<AssistanceInfo>
            {
                new AssistanceInfo { id = 11, pos = 1 },
                new AssistanceInfo { id = 12, pos = 2 },
            });
            Assert.False(new RoleBuddiesSupportCondition(null).CheckCondition(out lit));
        }

        // The recruit info fills every pool, the time-limited activity and the day's counts; the
        // recruit task screen lists the time-limited pool's tasks with their configurations.
        [Fact]
        public void RecruitInfoGivesThePoolsAndTheTaskScreenListsTheTimeLimitedTasks()
        {
            C2SCardDrawInfoResponse info = new C2SCardDrawInfoResponse { today_high_count = 3 };
            CardDrawInfo limited = new CardDrawInfo { draw_type = (int)RecruitCenterType.LimitTime, s_left_num = 9 };
            limited.tasks.Add(new MissionInfo { mission_id = 1, status = SC_Mission_Status.DONE });
            info.draw_infos.Add(limited);
            info.draw_infos.Add(new CardDrawInfo { draw_type = (int)RecruitCenterType.Normal });
            info.activity_conf = new CardDrawActivityConf { activity_id = 77 };
            info.activity_conf.task_confs.Add(new CardDrawActivityConf.TaskInfo { id = 1, title = "Recruit ten times", condition = "1;10" });
            DrawCardModel model = m_models.drawCardModel;

            // As the recruit center controller hands the info on.
            Messenger.Broadcast(DgMsgID.OnReceiveRecruitInfo, info);

            Assert.Equal(9, model.getCardDrawInfoByType(RecruitCenterType.TimeLimited).s_left_num);
            Assert.Null(model.getCardDrawInfoByType(RecruitCenterType.HighLevel));
            Assert.Equal(3, model.GetDrawCardInfo().todayHighCount);
            Messenger.Broadcast(DgMsgID.OnRecruitResultReceive, new CardDrawInfo { draw_type = (int)RecruitCenterType.Normal, s_left_num = 8 });
            Assert.Equal(8, model.getCardDrawInfoByType(RecruitCenterType.Normal).s_left_num);

            UGUI_Recruit_taskPanel view = new UGUI_Recruit_taskPanel();
            view.strAssetID = "RUP_Recruit_task";
            Assert.True(view.LoadObjUI());
            try
            {
                view.Create();
                view.Show();

                UnityEngine.Transform content = view.cont_renwuListScrollView.scrollRect.content;
                Assert.Equal(1, content.childCount);
                UGUI_recruitTaskItem item = new UGUI_recruitTaskItem();
                item.Create(content.GetChild(0).gameObject);
                Assert.Equal("Recruit ten times", item.txt_title_h38_t5.text);
                Assert.True(item.btn_lingqu.gameObject.activeSelf);
            }
            finally
            {
                UnityEngine.Object.Destroy(view.m_objUI);
            }
        }

        // The high recruit's day cap (Misc 1027: 50): a single draw goes while one is left, a
        // ten draw only while ten are (the seed's scrolls, item 7, pay for both); the
        // time-limited recruit's cap counts its own draws.
        [Fact]
        public void HighRecruitDayCapLetsASingleDrawGoWhileOneIsLeftAndATenDrawWhileTenAre()
        {
            m_models.bagModelData.UpdateItem(new Item { guid = 1, item_id = 7, count = 20 });
            List<object> tips = new List<object>();
            Callback<string, object> onDialog = (ctrl, arg) => tips.Add(arg);
            Messenger.AddListener<string, object>(DgMsgID.OpenDialog, onDialog);
            UGUI_Recruit_mainPanel view = new UGUI_Recruit_mainPanel();
            view.strAssetID = "RUP_Recruitmain";
            Assert.True(view.LoadObjUI());
            try
            {
                // (Create asks the world's asset layer, which a test lacks; the taps are called)
                view.Show((int)RecruitType.HighTimes);
                foreach (int today in new[] { 45, 40 })
                {
                    Messenger.Broadcast(DgMsgID.OnReceiveRecruitInfo, new C2SCardDrawInfoResponse { today_high_count = today, last_normal_time = (int)TimeUtil.TimeStamp });
                    view.On_ClickBtn_chou1(null);
                    Assert.Empty(tips);
                }
                view.On_ClickBtn_chou10(null);
                Assert.Empty(tips);

                Messenger.Broadcast(DgMsgID.OnReceiveRecruitInfo, new C2SCardDrawInfoResponse { today_high_count = 49, last_normal_time = (int)TimeUtil.TimeStamp });
                view.On_ClickBtn_chou10(null);
                Assert.Single(tips);

                // the time-limited recruit (Misc 1033: 50) counts its own draws, not the high ones
                view.Show((int)RecruitType.TimeLimitTimes);
                Messenger.Broadcast(DgMsgID.OnReceiveRecruitInfo, new C2SCardDrawInfoResponse { today_high_count = 50, today_limit_count = 49, last_normal_time = (int)TimeUtil.TimeStamp });
                view.On_ClickBtn_chou1(null);
                Assert.Single(tips);
                view.On_ClickBtn_chou10(null);
                Assert.Equal(2, tips.Count);
            }
            finally
            {
                Messenger.RemoveListener<string, object>(DgMsgID.OpenDialog, onDialog);
                Object.Destroy(view.m_objUI);
            }
        }

        // A recruit task sent without a condition lists its row, with no progress count.
        [Fact]
        public void RecruitTaskWithoutConditionIsListed()
        {
            C2SCardDrawInfoResponse info = new C2SCardDrawInfoResponse();
            CardDrawInfo limited = new CardDrawInfo { draw_type = (int)RecruitCenterType.LimitTime };
            limited.tasks.Add(new MissionInfo { mission_id = 1, status = SC_Mission_Status.DONE });
            info.draw_infos.Add(limited);
            info.activity_conf = new CardDrawActivityConf { activity_id = 77 };
            info.activity_conf.task_confs.Add(new CardDrawActivityConf.TaskInfo { id = 1, title = "Log in" });
            Messenger.Broadcast(DgMsgID.OnReceiveRecruitInfo, info);

            UGUI_Recruit_taskPanel view = new UGUI_Recruit_taskPanel();
            view.strAssetID = "RUP_Recruit_task";
            Assert.True(view.LoadObjUI());
            try
            {
                view.Create();
                view.Show();

                UGUI_recruitTaskItem item = new UGUI_recruitTaskItem();
                item.Create(view.cont_renwuListScrollView.scrollRect.content.GetChild(0).gameObject);
                Assert.Equal("Log in", item.txt_title_h38_t5.text);
                Assert.Equal("", item.txt_shuliang_h34_t5.text);
            }
            finally
            {
                Object.Destroy(view.m_objUI);
            }
        }

        // An equipment's attributes grow with its strengthening level; forging gives the next tier
        // at the same level, and the last tier has none.
        [Fact]
        public void EquipmentAttributesFollowTheLevelAndForgingGivesTheNextTier()
        {
            MasterEquipData equip = new MasterEquipData { m_nItemID = 30101 };
            equip.UpdateItemData(false);
            equip.qhLevel = 5;

            Assert.Equal(150, equip.m_DicAttr[1001]);
            Assert.Equal(140, equip.GetQHTargetEquip(4).m_DicAttr[1001]);
            Assert.Null(equip.GetQHTargetEquip(21));
            MasterEquipData next = equip.GetNextPJTargetEquip();
            Assert.Equal(320, next.GetEquipTotalFight());
            Assert.Null(next.GetNextPJTargetEquip());
        }

        // A hero's shown attributes: one per AttrExchange row, plain values apart from percent
        // ones; none for a guid the player does not own.
        [Fact]
        public void HeroAttributesSplitIntoPlainAndPercentValues()
        {
            GiveHero101();
            HeroModel heroes = m_models.heroModel;

            List<AttrStructTemp> normal = heroes.GetOneHeroAttrAll(11, AttrType.Normal);
            List<AttrStructTemp> expand = heroes.GetOneHeroAttrAll(11, AttrType.Expand);

            Assert.Equal(new[] { 1001, 1002, 1003, 1011, 3001, 3002, 3003 }, normal.ConvertAll(a => a.attrId));
            Assert.Equal(250, normal[0].attrValue);
            Assert.Equal(0, normal[1].attrValue);
            Assert.Equal(1550, Assert.Single(expand).attrValue);
            Assert.Null(heroes.GetOneHeroAttrAll(99));
        }

        // A hero's talents open one a big star, in the order of its talent list ("1;2"): star
        // points 1 show one big star, 3 show two.
        [Fact]
        public void TalentsOpenOneABigStar()
        {
            GiveHero101();
            AttributeComp attrs = new EntityBase { TemplateID = 101 }.attrComp;

            Assert.True(attrs.IsBuddyTalentActived(1));
            Assert.False(attrs.IsBuddyTalentActived(2));
            Assert.False(attrs.IsBuddyTalentActived(9));

            BuddyInfo starred = new BuddyInfo { guid = 11, template_id = 101 };
            starred.buddy_attrs.Add(new AttrItem { id = (int)GameData.AttrID.STAR, value = 3 });
            Messenger.Broadcast(DgMsgID.BuddyInfo, starred);
            Assert.True(attrs.IsBuddyTalentActived(2));
        }

        static GameObject PrefabInstance(string name)
        {
            return Object.Instantiate(Resources.Load<GameObject>("ui/" + name));
        }

        // A team member's row bound again to the same member (the info's refresh) still lists
        // its stats.
        [Fact]
        public void TeamMemberRowBoundAgainKeepsItsStats()
        {
            MasterInfo.Buddy buddy = new MasterInfo.Buddy { template_id = 101, fight = 900 };
            buddy.prop_info = new PropInfo();
            buddy.prop_info.prop_list.Add(new MasterInfo.Prop { id = 1001, value = 250 });
            buddy.prop_info.prop_list.Add(new MasterInfo.Prop { id = 1004, value = 1550 });
            UGUI_playerInfo_matixDetailItem row = new UGUI_playerInfo_matixDetailItem();
            row.Create(PrefabInstance("playerInfo_matixDetailItem"));
            UGUIBase view = new UGUIBase();

            row.InitView(buddy, 1, 7, view, () => { });
            row.InitView(buddy, 1, 7, view, () => { });
            Assert.Equal(2, row.scv_shuxing.itemCount);
        }

        // The heroes' detail of an info without assistance data shows.
        [Fact]
        public void HeroDetailWithoutAssistanceShows()
        {
            UGUI_playerInfo_Detail_modelAttrPanel view = new UGUI_playerInfo_Detail_modelAttrPanel();
            view.strAssetID = "RUP_playerInfoDetailmodelAttr";
            Assert.True(view.LoadObjUI());
            try
            {
                view.Create();
                view.Show(new object[] { PlayerInfo_DetailType.BUDDY_COLLECTION, new MasterInfo() });
                Assert.True(view.cont_yingxiong.gameObject.activeSelf);
            }
            finally
            {
                Object.Destroy(view.m_objUI);
            }
        }

        // The relics' and gems' detail of an info whose gem info holds no gems shows.
        [Fact]
        public void RelicDetailWithoutGemsShows()
        {
            MasterInfo info = new MasterInfo { halidom_stone_info = new HalidomStoneInfo { stone_info = new StoneInfo() } };
            UGUI_playerInfo_Detail_modelAttrPanel view = new UGUI_playerInfo_Detail_modelAttrPanel();
            view.strAssetID = "RUP_playerInfoDetailmodelAttr";
            Assert.True(view.LoadObjUI());
            try
            {
                view.Create();
                view.Show(new object[] { PlayerInfo_DetailType.HALIDOM_STONE, info });
                Assert.True(view.cont_baozhu.gameObject.activeSelf);
            }
            finally
            {
                Object.Destroy(view.m_objUI);
            }
        }
    }
}
