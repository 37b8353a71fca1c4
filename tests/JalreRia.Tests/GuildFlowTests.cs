using System.Collections.Generic;
using System.IO;
using GameData;
using GameModel;
using Global;
using LitJson;
using Xunit;

namespace JalreRia.Tests
{
    // The guild as a user reaches it: the main screen's guild button, the guild's scene and its
    // hub, the home, a donation; the lobby for a player without a guild; the rules they rest on.
    [Collection("Frame")]
    public class GuildFlowTests
    {
        const string GuildButton = Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_guild/button";
        const string Hub = "UILayer/Canvas/immediately/RUP_uguiguildMain/safetyarea";
        const string Home = "UILayer/Canvas/immediately/RUP_uguiguildHome/safetyarea";
        const string Donate = "UILayer/Canvas/immediately/RUP_uguiguildDonate/safetyarea";
        const string Lobby = "UILayer/Canvas/immediately/RUP_uguiguildLobby/safetyarea/center";
        const string Treasure = "UILayer/Canvas/immediately/RUP_uguiguildTreasure/safetyarea";
        const string Rule = "UILayer/Canvas/immediately/RUP_uguiguildTreasureDistRule/safetyarea/center";
        const string Create = "UILayer/Canvas/immediately/RUP_uguiguildCreate/safetyarea/center";

        // The shipped seed holds the player in a guild: the button moves the city to the guild's
        // scene, its hub opens the home, the scene's prayer hall (its donation building) opens the
        // donations, and a donation shows its reward and the guild's new count.
        [Fact]
        public void GuildButtonLeadsIntoTheHomeAndADonationShowsItsReward()
        {
            using (Session s = new Session())
            {
                SignedIn(true);
                s.Run("click " + GuildButton);
                Assert.True(Session.Shows<UGUI_guildMainCtrl>());
                Assert.Equal(CityGame.GuildSceneID, WorldManager.Instance().m_CityGame.nCurSceneID);

                s.Run("click " + Hub + "/bottomright/gongneng01");
                Assert.True(Session.Shows<UGUI_guildHomeCtrl>());
                UGUI_guildHomeView home = (UGUI_guildHomeView)UGUI_guildHomeCtrl.Instance.viewer;
                Assert.Equal("Riverside Lions", Text(home, "safetyarea/center/guildHomeInfo/xinxi/guild_name_s40_t1"));
                Assert.Equal("0/3", Text(home, "safetyarea/center/guildHomeInfo/xinxi/list_title_shuxing01/guildDonation"));

                // the scene's donation building asks for the donations (the stand-in scene has no buildings to tap)
                Messenger.Broadcast(DgMsgID.Msg_ActiveDiscussInfo);
                Assert.True(Session.Shows<UGUI_guildDonateCtrl>());
                s.Run("click " + Donate + "/bottomright/putongqifu/BTN_putongqifu");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.Equal(13, ModelLayer.Instance.guildMyModel._GuildDonateCounts);
                UGUI_guildDonateView donate = (UGUI_guildDonateView)UGUI_guildDonateCtrl.Instance.viewer;
                Assert.Equal("13", donate.m_objUI.transform.Find("safetyarea/left/cmn_xvlie_bai_num1_size80").GetComponent<UnityEngine.UI.Text>().text);

                // the hub's way back leaves the guild's scene
                s.Run("click " + Hub + "/topleft/back");
                Assert.False(UGUI_guildMainCtrl.Instance.viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // The leader's home: the server's red points light the hub's home entry and the
        // applications button, the applications list the seed's applicant, the member tab the
        // members, and a new name typed in the rename window shows on the home.
        [Fact]
        public void LeaderSeesApplicantsAndMembersAndRenamesTheGuild()
        {
            using (Session s = new Session())
            {
                EnterHome(s);
                Assert.True(UGUI_guildMainCtrl.Instance.viewer.m_objUI.transform.Find("safetyarea/bottomright/gongneng01/hongdian").gameObject.activeSelf);
                Assert.True(UGUI_guildHomeCtrl.Instance.viewer.m_objUI.transform.Find("safetyarea/bottomright/guildHomeInv/hongdian").gameObject.activeSelf);
                s.Run("click " + Home + "/bottomright/guildHomeInv");
                Assert.True(Session.Shows<UGUI_guildApplyCtrl>());
                Assert.Equal("Lin", ModelLayer.Instance.guildMyModel._HandleInfo[0].sNickName);
                s.Run("click UILayer/Canvas/immediately/RUP_uguiguildApply/safetyarea/topleft/back");

                s.Run("click " + Home + "/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem1/fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
                UGUI_guildHomeView home = (UGUI_guildHomeView)UGUI_guildHomeCtrl.Instance.viewer;
                Assert.True(home.m_objUI.transform.Find("safetyarea/center/guildmembers").gameObject.activeSelf);
                Assert.False(home.m_objUI.transform.Find("safetyarea/center/guildHomeInfo").gameObject.activeSelf);
                s.Run("click " + Home + "/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem0/fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");

                s.Run("click " + Home + "/bottomright/guildScrollView/Viewport/Content/guildNameBtn");
                Assert.True(Session.Shows<UGUI_guildRenameCtrl>());
                s.Run("type UILayer/Canvas/immediately/RUP_uguiguildRename/safetyarea/center/name Riverside Tigers",
                    "click UILayer/Canvas/immediately/RUP_uguiguildRename/safetyarea/center/Chuangjian");
                Assert.True(Session.Until(() => Text(home, "safetyarea/center/guildHomeInfo/xinxi/guild_name_s40_t1") == "Riverside Tigers"));
                s.AssertNoErrors();
            }
        }

        // Handing the leadership to the vice leader (her row's menu, confirmed): the home shows her
        // as the leader and takes the leader's buttons (applications, settings) away.
        [Fact]
        public void HandingTheLeadershipOverTakesTheLeadersButtons()
        {
            const string Members = Home + "/center/guildmembers";
            const string MeiRow = Members + "/memberScrollView/Viewport/memberContent/guildMemberitem(Clone)";
            using (Session s = new Session())
            {
                EnterHome(s);
                UGUI_guildHomeView home = (UGUI_guildHomeView)UGUI_guildHomeCtrl.Instance.viewer;
                List<GuildMemberData> members = ModelLayer.Instance.guildMyModel._DetailInfo._MemberListData;
                s.Run("click " + Home + "/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem1/fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
                Assert.True(Session.Until(() => ModelLayer.Instance.guildMyModel._DetailInfo._MemberListData != members));
                s.Run("click " + MeiRow + "/list/btn_button", "click " + Members + "/SetBtnList/btn_transfer");
                Assert.True(Session.Shows<UE_Common_tipsDialogCtrl>());
                s.Run("click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02");
                Assert.True(Session.Until(() => ModelLayer.Instance.guildMyModel._SelfTitle == EnPositionType.TYPE_MEMBER));

                s.Run("click " + Home + "/left/zuoyeqian01/leftScrollView/Viewport/leftContent/guildTabItem0/fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
                Assert.Equal("Mei", ModelLayer.Instance.guildMyModel._DetailInfo._leaders[0].nick_name);
                Assert.False(home.btn_guildHomeInv.gameObject.activeSelf);
                Assert.False(home.btn_guildSetting.gameObject.activeSelf);
                s.AssertNoErrors();
            }
        }

        // The leader's settings menu: the requirements open on the guild's own and the server's
        // answer replaces them; a new notice is sent and the home shows the server's notice.
        [Fact]
        public void LeaderSetsTheRequirementsAndTheNoticeFromTheSettingsMenu()
        {
            const string Menu = Home + "/bottomright/guildScrollView/Viewport/Content";
            const string Req = "UILayer/Canvas/immediately/RUP_uguiguildRequirements/safetyarea/center/ruhuitiaojian";
            const string Notice = "UILayer/Canvas/immediately/RUP_uguiguildNotice/safetyarea/center";
            using (Session s = new Session())
            {
                EnterHome(s);

                s.Run("click " + Home + "/bottomright/guildSetting", "click " + Menu + "/guildRequire");
                Assert.True(Session.Shows<UGUI_guildRequirementsCtrl>());
                UGUI_guildRequirementsView req = (UGUI_guildRequirementsView)UGUI_guildRequirementsCtrl.Instance.viewer;
                Assert.Equal("1000", req.input_InputField.text);
                s.Run("type " + Req + "/tiaojian02/InputField 2000", "click " + Req + "/BTN_queren");
                Assert.True(Session.Until(() => !req.IsShow));
                Assert.Equal(0, ModelLayer.Instance.guildMyModel._DetailInfo.nNeedPower);

                s.Run("click " + Home + "/bottomright/guildSetting", "click " + Menu + "/guildNotice");
                Assert.True(Session.Shows<UGUI_guildNoticeCtrl>());
                s.Run("type " + Notice + "/InputField Boss on Saturday", "click " + Notice + "/BTN_queren");
                UGUI_guildHomeView home = (UGUI_guildHomeView)UGUI_guildHomeCtrl.Instance.viewer;
                Assert.True(Session.Until(() => Text(home, "safetyarea/center/guildHomeInfo/gonggao/gonggao_h30_t2") == "New notice"));
                Assert.False(UGUI_guildNoticeCtrl.Instance.viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // Leaving the guild (the home's exit, confirmed) leaves its scene; the button then lists
        // the guilds.
        [Fact]
        public void LeavingTheGuildLeavesItsSceneAndTheButtonListsGuilds()
        {
            using (Session s = new Session())
            {
                EnterHome(s);
                s.Run("click " + Home + "/bottomleft/guildHomeExit");
                Assert.True(Session.Shows<UE_Common_tipsDialogCtrl>());
                s.Run("click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02");
                Assert.True(Session.Until(() => !GuildMyModelData.bHasGuild));
                Assert.False(UGUI_guildMainCtrl.Instance.viewer.IsShow);

                s.Run("frames 40", "click " + GuildButton);
                Assert.True(Session.Shows<UGUI_guildLobbyCtrl>());
                s.AssertNoErrors();
            }
        }

        // Without a guild (the seed's guild info answer taken out) the button asks for the guild
        // list; the user applies to one, then creates his own, which moves him into its scene.
        [Fact]
        public void WithoutAGuildTheButtonListsGuildsAndCreatingOneEntersIt()
        {
            JsonData seed = JsonMapper.ToObject(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "seed.json")));
            ((System.Collections.IDictionary)seed["responses"]).Remove("C2SGuildGuildInfoResponse");
            using (Session s = new Session(seed.ToJson()))
            {
                SignedIn(false);
                s.Run("click " + GuildButton);
                Assert.True(Session.Shows<UGUI_guildLobbyCtrl>());
                Assert.Equal(2, ModelLayer.Instance.guildListModel.GetAllGuildListData().Count);

                s.Run("click " + Lobby + "/gonghuixin/BTN_shenqing");
                Assert.True(Session.Shows<UGUI_Prompt_TipsCtrl>());

                s.Run("click " + Lobby + "/gonghuixin/chuangjian");
                Assert.True(Session.Shows<UGUI_guildCreateCtrl>());
                s.Run("type " + Create + "/name/InputField Riverside Lions", "click " + Create + "/BTN_chuangjian");
                Assert.True(Session.Shows<UGUI_guildMainCtrl>());
                Assert.True(GuildMyModelData.bHasGuild);
                Assert.Equal(EnPositionType.GPT_Leader, ModelLayer.Instance.guildMyModel._SelfTitle);
                s.AssertNoErrors();
            }
        }

        // The hub's guild tasks: a task's way there jumps to the guild treasure (the week's boxes
        // and a row for each member); the leader's new distribution rule is saved and the rule window closes.
        [Fact]
        public void GuildTaskJumpsToTheTreasureWhoseRuleIsSaved()
        {
            using (Session s = new Session())
            {
                SignedIn(true);
                s.Run("click " + GuildButton);
                Assert.True(Session.Shows<UGUI_guildMainCtrl>());
                s.Run("click " + Hub + "/bottomright/gongneng02");
                Assert.True(Session.Until(() => ModelLayer.Instance.growthGuideModel._guildMission() != null));
                s.Run("frames 2", "click UILayer/Canvas/immediately/RUP_uguidaily/safetyarea/center/sr1/Viewport/Content/0/list/qianwang");
                Assert.True(Session.Shows<UGUI_guildTreasureCtrl>());
                Assert.Equal(3, ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.member_list.Count);
                UGUI_guildTreasureView treasure = (UGUI_guildTreasureView)UGUI_guildTreasureCtrl.Instance.viewer;
                Assert.Equal("Tao", Text(treasure, "safetyarea/center/fenpei/neirongScrollView/Viewport/fenpeiContent/child2/list /name_h30_t2"));
                // the seed's boxes go out 200000 s after the sign-in's clock
                Assert.Equal("The boxes go out in 2 days 7 hours", Text(treasure, "safetyarea/center/tishi/tishi_h30_t1"));

                s.Run("click \"" + Treasure + "/center/huizhang_btn /BTN_xiugaifenpei\"");
                Assert.True(Session.Shows<UGUI_guildTreasureDistRuleCtrl>());
                s.Run("click " + Rule + "/guize02/_gouxuan_big02", "click " + Rule + "/BTN_baocun");
                Assert.True(Session.Until(() => !UGUI_guildTreasureDistRuleCtrl.Instance.viewer.IsShow));
                s.AssertNoErrors();
            }
        }

        // With last week's boxes not claimed yet (the seed's treasure answer), the guild task opens
        // the prayer instead of the treasure; a prayer claims them and shows the reward.
        [Fact]
        public void UnclaimedBoxesOpenThePrayerWhichShowsTheReward()
        {
            JsonData seed = JsonMapper.ToObject(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "seed.json")));
            seed["responses"]["C2SGuildTreasureResponse"]["player_info"]["is_treasure_reward"] = false;
            using (Session s = new Session(seed.ToJson()))
            {
                SignedIn(true);
                s.Run("click " + GuildButton);
                Assert.True(Session.Shows<UGUI_guildMainCtrl>());
                s.Run("click " + Hub + "/bottomright/gongneng02");
                Assert.True(Session.Until(() => ModelLayer.Instance.growthGuideModel._guildMission() != null));
                s.Run("frames 2", "click UILayer/Canvas/immediately/RUP_uguidaily/safetyarea/center/sr1/Viewport/Content/0/list/qianwang");
                Assert.True(Session.Shows<UGUI_guildTreasurePrayerCtrl>());

                s.Run("click UILayer/Canvas/immediately/RUP_uguiguildTreasurePrayer/safetyarea/center/xinxi/BTN_zhaomu");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.True(ModelLayer.Instance.guildMyModel._GuildTreasure.player_info.is_treasure_reward);
                Assert.False(UGUI_guildTreasurePrayerCtrl.Instance.viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // The tech red point of guild skills: lit while a skill is below what the guild's level
        // allows and the guild's resources pay its row; dark once the level allows no more.
        [Fact]
        public void SkillTechRedPointFollowsTheGuildLevelCapAndResources()
        {
            ModelLayer.Clear();
            GuildMyModelData guild = ModelLayer.Instance.guildMyModel;
            guild._SelfTitle = EnPositionType.Captain;
            guild._DetailInfo.nLevel = 2;
            guild._DetailInfo.nResourceValue = 250;
            guild.UpdateSkills(new List<protocol.GuildSkillInfo> { new protocol.GuildSkillInfo { id = 601, level = 1 } });
            GuildTecCondition condition = new GuildTecCondition(EnGuildTechType.Skill);
            int n;
            Assert.True(condition.CheckCondition(out n));

            guild._DetailInfo.nResourceValue = 150;
            Assert.False(condition.CheckCondition(out n));

            // level 2 of skill 602 asks for a guild of level 3
            guild._DetailInfo.nResourceValue = 1000;
            guild.UpdateSkills(new List<protocol.GuildSkillInfo> { new protocol.GuildSkillInfo { id = 601, level = 2 }, new protocol.GuildSkillInfo { id = 602, level = 1 } });
            Assert.False(condition.CheckCondition(out n));
        }

        // The donation red point: lit while the bag holds more than the donation costs and today's
        // donations are under the daily limit (Misc 1015).
        [Fact]
        public void DonationRedPointNeedsMoreThanTheCostAndDonationsLeft()
        {
            ModelLayer.Clear();
            GuildDonateCondition condition = new GuildDonateCondition(EnDiscussType.Normal);
            int n;
            ModelLayer.Instance.bagModelData.UpdateItem(new protocol.Item { guid = 1, item_id = 1, count = 1000 });
            Assert.False(condition.CheckCondition(out n));

            ModelLayer.Instance.bagModelData.UpdateItem(new protocol.Item { guid = 1, item_id = 1, count = 1001 });
            Assert.True(condition.CheckCondition(out n));

            ModelLayer.Instance.guildMyModel._MyDiscussedTimes = DataLayer.Instance.miscData._nGuildDayDiscussLimit;
            Assert.False(condition.CheckCondition(out n));
        }

        // a member's way in: the guild button to the hub, the hub's home
        static void EnterHome(Session s)
        {
            SignedIn(true);
            s.Run("click " + GuildButton);
            Assert.True(Session.Shows<UGUI_guildMainCtrl>());
            s.Run("click " + Hub + "/bottomright/gongneng01");
            Assert.True(Session.Shows<UGUI_guildHomeCtrl>());
        }

        // the sign-in's answers are in (the systems opened, the guild or none, a member's red points) before a tap
        static void SignedIn(bool inGuild)
        {
            Assert.True(Session.Until(() => ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.eSystemID_guild)
                && GuildMyModelData.bHasGuild == inGuild && (!inGuild || ModelLayer.Instance.guildMyModel.GetRedPoint(MainRedPoint.MRP_GUILDHOME) != null)));
        }

        static string Text(UIBase view, string path)
        {
            return view.m_objUI.transform.Find(path).GetComponent<UEGUI.UETMPText>().text;
        }
    }
}
