using System.IO;
using GameModel;
using LitJson;
using UnityPlayer;
using Xunit;

namespace JalreRia.Tests
{
    // The growth screens as a user reaches them from the main screen, against the seed.
    [Collection("Frame")]
    public class GrowthFlowTests
    {
        const string Bag = "UILayer/Canvas/immediately/RUP_BagMain/safetyarea";
        const string BagDialog = "UILayer/Canvas/defer_2/RUP_bagdialog/safetyarea/center";
        const string Rewards = "UILayer/Canvas/immediately/RUP_CommonItemDialog/safetyarea/center";

        static string Text(string path)
        {
            return Player.Find(path).GetComponent<UEGUI.UETMPText>().text;
        }

        // The bag button opens the bag on its items page with the seed's tonics (12) selected;
        // using them opens the quantity dialog at the whole stack, and its confirm shows the use
        // answer's reward (500 gold).
        [Fact]
        public void BagUsesAnItemAndShowsItsReward()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_bag/button");
                Assert.True(Session.Shows<UGUI_Bag_MainCtrl>());
                Assert.Equal("x12", Text(Bag + "/left/daoju.ScrollView/Viewport/Content/item0/daoju_item/shuliang_h30"));
                Assert.Equal("12", Text(Bag + "/right/shuoming/holding_h30"));

                s.Run("click " + Bag + "/right/saleAndUse/Use");
                Assert.True(Session.Shows<UGUI_Bag_dialogCtrl>());
                Assert.Equal("12", Text(BagDialog + "/set/tiaozheng/shuliang_right_h30"));
                s.Run("click " + BagDialog + "/set/queren");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.Equal("x500", Text(Rewards + "/ScrollView/Viewport/Content/item0/daojukuang_big/shuliang_h30"));
                s.AssertNoErrors();
            }
        }
        const string Gift = "UILayer/Canvas/immediately/RUP_bagchooseGiftDialog/safetyarea/center";

        // The rune page's third item is the seed's Forge Master's Box (3, a choose-one chest):
        // its use opens the gift choice for all three, whose picks count up to three; confirming
        // them sends the use and shows the answer's reward.
        [Fact]
        public void BagChestOpensTheGiftChoice()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_bag/button",
                    "click " + Bag + "/left/zuoqieye/fushi/fushi", "click " + Bag + "/left/daoju.ScrollView/Viewport/Content/item2/daoju_item");
                Assert.Equal("Forge Master's Box", Text(Bag + "/right/shuoming/title_h34"));
                s.Run("click " + Bag + "/right/saleAndUse/Use");
                Assert.True(Session.Shows<UGUI_bag_chooseGiftDialogCtrl>());
                string plus = Gift + "/daoju.ScrollView/Viewport/Content/item0/daoju/tiaozheng/btn_jia";
                s.Run("click " + plus, "click " + plus, "click " + plus);
                Assert.Equal("Chosen:3/3", Text(Gift + "/shouming_h34_t5"));
                s.Run("click " + Gift + "/BTN_queren");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                s.AssertNoErrors();
            }
        }

        // The box's sources list the growth systems its table row names; the spell row's go
        // button jumps to the spell screen.
        [Fact]
        public void ItemSourceJumpsToItsSystem()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_bag/button",
                    "click " + Bag + "/left/zuoqieye/fushi/fushi", "click " + Bag + "/left/daoju.ScrollView/Viewport/Content/item2/daoju_item",
                    "click " + Bag + "/right/shuoming/laiyuan");
                Assert.True(Session.Shows<UGUI_Bag_dialogCtrl>());
                s.Run("click " + BagDialog + "/Acquire/yinyue.ScrollView/Viewport/Content/item5/laiyuan_list/qianwang", "frames 30");
                Assert.True(Session.Shows<UGUI_spell_mainCtrl>());
                s.AssertNoErrors();
            }
        }

        const string Role = "UILayer/Canvas/immediately/RUP_uguirole/safetyarea/right";

        // The role screen shows the seed's hero at two stars; its star page's upgrade sends the
        // request, the answer's hero (three stars) goes to the hero model, and the page shows the
        // third star's gains as the current ones, the fourth's as the next.
        [Fact]
        public void HeroStarUpShowsTheNextStar()
        {
            using (Session s = new Session())
            {
                // the role controller is internal to the game: its ShowRoleMain (scene 7 preloaded, then the screen)
                UIController role = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById("UGUI_RoleMainCtrl");
                role.GetType().GetMethod("ShowRoleMain").Invoke(role, null);
                Assert.True(Session.Until(() => role.viewer != null && role.viewer.IsShow));
                Assert.Equal("Wandering Monk", Text(Role + "/role_common/jiaoseXinxi/jiaose"));
                s.Run("click " + Role + "/role_common/peiyan", "frames 3", "click " + Role + "/sub/YX_qieye/upStarView/shengxing", "frames 3");
                string attrs = Role + "/sub/RoleUpStarView/content/shengji/shuxing";
                Assert.Equal("Attack +20", Text(attrs + "/dangqian/attack"));

                s.Run("click " + Role + "/sub/RoleUpStarView/content/shengji/consumeRoot/shengxin");
                Assert.True(Session.Until(() => ModelLayer.Instance.heroModel.GetAttrValueInt(101, (int)GameData.AttrID.STAR) == 3));
                s.Run("frames 3");
                Assert.Equal("Attack +30", Text(attrs + "/dangqian/attack"));
                Assert.Equal("Attack +40", Text(attrs + "/xiajieduan/nextattack"));
                s.AssertNoErrors();
            }
        }

        // The develop menu's gem button opens the gem screen on the table's holy item (Jade Seal),
        // its attack hole holding the seed's stone; the empty defence hole's inlay puts in the
        // seed's Guard Stone.
        [Fact]
        public void GemScreenInlaysAStone()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                    "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_gem/button");
                Assert.True(Session.Shows<UGUI_gemMainCtrl>());
                string gem = "UILayer/Canvas/immediately/RUP_uguigemmain/safetyarea";
                Assert.Equal("Jade Seal", Text(gem + "/left/zuoyeqian01/zuoqieiScrollView/Viewport/Content/Holyitem/fenlei/fenlei_name/txt_normal_name"));
                Assert.Equal("Attack Stone I", Text(gem + "/center/cao01/model_item_round/name_h30_t3"));
                s.Run("click " + gem + "/center/cao02/model_item_round/di/cmn_daojukuang_round_kong", "click " + gem + "/right/shuxingxinxi/anniuxinxi/BTN_xiangqian");
                Assert.True(Session.Until(() => Text(gem + "/center/cao02/model_item_round/name_h30_t3") == "Guard Stone I"));
                s.AssertNoErrors();
            }
        }

        const string Support = "UILayer/Canvas/immediately/RUP_uguibuddySupport/safetyarea";

        // The role screen's support button opens the supports (their scene loaded first) with the
        // support rows' attributes at zero; the one-key support sends its update, and the answer's
        // supporting hero (two stars) shows the star-up popup from none to two.
        [Fact]
        public void RoleSupportButtonShowsTheSupportStarUp()
        {
            using (Session s = new Session())
            {
                UGUI_optimizedRoleCtrl.Instance.ShowOptimizedRoleMain();
                Assert.True(Session.Until(() => Session.Shows<UGUI_optimizedRoleCtrl>()));
                s.Run("click UILayer/Canvas/immediately/RUP_uguioptimizedRole/safetyarea/bottomleft/cont_container/btn_support", "frames 3");
                Assert.True(Session.Shows<UGUI_buddySupportCtrl>());
                Assert.Equal("0", Text(Support + "/bottomleft/s/sji/Sshuliang_h34_t1"));

                s.Run("click " + Support + "/bottomright/yijianshangzhen");
                Assert.True(Session.Until(() => Session.Shows<UGUI_supportStarCtrl>()));
                string star = "UILayer/Canvas/immediately/RUP_uguisupportStarUp/safetyarea/center";
                Assert.Equal("0", Text(star + "/xing01/xingji_h48_t2"));
                Assert.Equal("2", Text(star + "/xing02/up"));
                s.AssertNoErrors();
            }
        }

        const string Opt = "UILayer/Canvas/immediately/RUP_uguioptimizedRole/safetyarea";

        // The role screen's star tab on the monk's second big star: its awaken button (the seed's
        // 30 fragments cover the next star) sends the star-up, and the answer's third star, a big
        // one, goes to the hero model and shows the star-up done popup with its gains (attack 30).
        [Fact]
        public void AwakenShowsTheStarUpDone()
        {
            using (Session s = new Session())
            {
                UGUI_optimizedRoleCtrl.Instance.ShowOptimizedRoleMain();
                Assert.True(Session.Until(() => Session.Shows<UGUI_optimizedRoleCtrl>()));
                s.Run("click " + Opt + "/right/youqieye/yuanshenpt/yuanshen", "frames 3",
                    "click " + Opt + "/center/center_soul/FiveEle_4/xing_big02/xing01", "frames 3",
                    "click " + Opt + "/right/right_soul/juexingbtn");
                Assert.True(Session.Until(() => Session.Shows<UGUI_starUpDoneCtrl>()));
                Assert.Equal("30", Text("UILayer/Canvas/immediately/RUP_uguistarUpDone/safetyarea/center/shuxing/starUpDoneattr1/nzhi_h34_t3"));
                s.AssertNoErrors();
            }
        }

        // The rune page's first item is the seed's Attack Stone I (5, a master stone): its use
        // opens the merge with three of them and the next level's stone as the target; the
        // merge sends the combine and its answer closes the screen.
        [Fact]
        public void BagStoneOpensTheMerge()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_bag/button",
                    "click " + Bag + "/left/zuoqieye/fushi/fushi", "click " + Bag + "/right/saleAndUse/Use");
                Assert.True(Session.Shows<UGUI_mergeCtrl>());
                string merge = "UILayer/Canvas/immediately/RUP_uguimerge/safetyarea/center";
                Assert.Equal("Attack Stone II", Text(merge + "/mubiao/name_h34"));
                s.Run("click " + merge + "/hecheng");
                UGUI_mergeCtrl ctrl = UGUI_mergeCtrl.Instance;
                Assert.True(Session.Until(() => !ctrl.viewer.IsShow));
                s.AssertNoErrors();
            }
        }

        // The role screen's training tab from the main screen's develop menu, then its stage button.
        static void OpenTrainingStages(Session s)
        {
            s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_strengthen/button", "frames 30",
                "click " + Opt + "/right/youqieye/xiuxingpt/xiuxing", "frames 5", "click " + Opt + "/center/trainCenter/traintitle/jingjiexinxi");
        }

        // The training tab: its stage list offers the first stage's task (the monk is at stage
        // one), whose claim shows the answer's reward; the break, with the stage's nine points
        // trained, sends it and the answer's second stage shows the done popup from first to second.
        [Fact]
        public void TrainingClaimsItsStageTaskAndBreaksThrough()
        {
            using (Session s = new Session())
            {
                OpenTrainingStages(s);
                Assert.True(Session.Shows<UGUI_trainStateCtrl>());
                s.Run("click UILayer/Canvas/immediately/RUP_uguitrainlevel/safetyarea/center/ScrollView/Viewport/Content/trainStateitem1(Clone)/lingqu");
                UIController tip = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById("UITaskDoneTipCtrl");
                Assert.True(Session.Until(() => tip.viewer != null && tip.viewer.IsShow));

                s.Run("click " + Opt + "/bottom/bottomtrainstate/shengji", "click UILayer/Canvas/immediately/RUP_uguitrainbreak/safetyarea/center/tupo/tupo");
                Assert.True(Session.Shows<UGUI_trainDoneCtrl>());
                string done = "UILayer/Canvas/immediately/RUP_uguitraindone/safetyarea/center/juexing";
                Assert.Equal("Novice", Text(done + "/jingjie01/mingzi01_h40"));
                Assert.Equal("Adept", Text(done + "/jingjie02/mingzi02_h40"));
                s.AssertNoErrors();
            }
        }

        const string Guide = "UILayer/Canvas/immediately/RUP_ugui_newbie";
        const string GuideText = Guide + "/guideLayer/OverItem/Dialog/Text";

        // A session whose profile is at guide step 0, on the training's stages: the login begins
        // the newbie guide (its screen shows, with its title), the stage screen opens in place of
        // the role screen and starts the guide's series once it is up.
        static Session GuideOnTheTrainingStages()
        {
            LitJson.JsonData seed = LitJson.JsonMapper.ToObject(System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json")));
            LitJson.JsonData items = seed["responses"]["C2SPlayerProfileResponse"]["profile"]["profile_items"];
            for (int i = 0; i < items.Count; i++)
                if ((int)items[i]["ID"] == (int)GameData.PlayerAttrID.PlayerAttrId_GuideStep) items[i]["int_value"] = 0;
            Session s = new Session(seed.ToJson());
            UIController guide = UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById("UGUINewbieGuideCtrl");
            Assert.True(Session.Until(() => guide.viewer != null && guide.viewer.IsShow));
            Assert.Equal("xsyd_guideTitle", Player.Find(GuideText + "/dikuang/title").GetComponent<UnityEngine.UI.Image>().sprite.name);
            OpenTrainingStages(s);
            Assert.True(Session.Until(() => Player.Find(GuideText).activeInHierarchy && Text(GuideText) == "Each stage of training has its tasks. Finish them to grow stronger."));
            return s;
        }

        // The guide's first step shows its text over the stages, a tap moves on to the second
        // step (the first one's end starts it), and a tap ends the series: its text and mask hide.
        [Fact]
        public void NewbieGuideStepsOnByTapsToItsEnd()
        {
            using (Session s = GuideOnTheTrainingStages())
            {
                s.Run("click " + Guide + "/bgSpr", "frames 5");
                Assert.Equal("Claim a finished task here, then break through to the next stage.", Text(GuideText));
                s.Run("click " + Guide + "/bgSpr", "frames 5");
                Assert.False(Player.Find(GuideText).activeInHierarchy);
                Assert.False(Player.Find(Guide + "/bgSpr").activeInHierarchy);
                Assert.True(WorldManager.Instance().GuideManager.GetSerial(1).bFinished);
                s.AssertNoErrors();
            }
        }

        // The skip on the first step finishes its series at once, so a tap no longer moves on; its
        // code then frees the fight's entities, which the city has none of (the one error logged).
        [Fact]
        public void NewbieGuideSkipFinishesItsSeries()
        {
            using (Session s = GuideOnTheTrainingStages())
            {
                s.Run("click " + Guide + "/btn_skip", "frames 5", "click " + Guide + "/bgSpr", "frames 5");
                Assert.True(WorldManager.Instance().GuideManager.GetSerial(1).bFinished);
                Assert.Null(WorldManager.Instance().GuideManager.NowGuideOneStep);
                Assert.Equal("Each stage of training has its tasks. Finish them to grow stronger.", Text(GuideText));
                Assert.StartsWith("Exception: System.NullReferenceException", Assert.Single(s.errors));
            }
        }

        // With 3 stamina (the stage takes 6) the stage's challenge asks to buy some; the confirm
        // opens the purchase at the seed's stock (5 of 5 left, 50 diamonds), whose buy shows the
        // answer's 20 stamina and its stock (4 left, the next one 100).
        [Fact]
        public void ShortStaminaOpensItsPurchase()
        {
            string seed = System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json"));
            using (Session s = new Session(seed.Replace("\"guid\": 20001,\n                    \"count\": 60", "\"guid\": 20001,\n                    \"count\": 3")))
            {
                string canvas = "UILayer/Canvas/immediately/";
                string stage = "click " + canvas + "RUP_uguistagesdetail/safetyarea/right/xuanzheguanka/xuanzhe_guanqia/Viewport/Content/0";
                s.Run("frames 35", "click " + Session.Main + "/bottomright/btn_adventure/button", "frames 20",
                    "click " + canvas + "RUP_uguichaptersdetail/safetyarea/bottomright/jinru", "frames 5", stage, "frames 5", stage, "frames 5",
                    "click " + canvas + "RUP_uguistageinfo/safetyarea/bottomright/chuangguan", "frames 5",
                    "click UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang/btn02");
                Assert.True(Session.Shows<UGUI_propsPurCtrl>());
                string pur = canvas + "RUP_uguipropsPurChase/safetyarea/center";
                string left = pur + "/xianlaing/xiangouzhi_h34";
                Assert.True(Session.Until(() => Player.Find(left) != null && Text(left) == "5/5"));
                s.Run("click " + pur + "/goumai");
                Assert.True(Session.Until(() => Text(left) == "4/5"));
                Assert.Equal("100", Text(pur + "/goumaijiage/consum"));
                s.AssertNoErrors();
            }
        }

        const string Edit = "UILayer/Canvas/immediately/RUP_uguiroleLayoutedit/safetyarea";

        // The develop menu's formation shows the team with each hero's power (the monk 700); a
        // tap on the monk's opens the slot editor, where the hero outside the team (Cloud Dancer)
        // is picked and swapped in: the update's answer is the team's new matrix and the editor closes.
        [Fact]
        public void FormationSwapsAHeroIntoTheTeam()
        {
            using (Session s = new Session())
            {
                string layout = "UILayer/Canvas/immediately/RUP_uguiroleLayoutconfig/safetyarea/center/juesezhenweixinxi1/xinxi";
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                    "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_formation/button", "frames 30");
                Assert.True(Session.Shows<UGUI_RoleLayOutCtrl>());
                Assert.Equal("700", Text(layout + "/zhanli/4400000"));
                s.Run("click " + layout + "/zhanli/zhanlidi");
                Assert.True(Session.Shows<UGUI_RoleLayEditCtrl>());
                s.Run("click " + Edit + "/left/ScrollView/Viewport/Content/3/jiaose");
                Assert.Equal("Cloud Dancer", Text(Edit + "/center/xinxi/name_h30"));

                s.Run("click " + Edit + "/bottomright/jiaohuan");
                UGUI_RoleLayEditCtrl edit = UGUI_RoleLayEditCtrl.Instance;
                Assert.True(Session.Until(() => !edit.viewer.IsShow));
                Assert.Equal(9220, ModelLayer.Instance.heroLayOut.GetMatrix(1).matrix_main.buddy_template_id);
                s.AssertNoErrors();
            }
        }

        // The demon spirits' refine tab on the seed's first spirit (Defence 20): its refine shows
        // the answer's new roll beside the old (35 against 20); keeping it sends the result and
        // the tab shows the kept roll.
        [Fact]
        public void DemonSpiritRefineKeepsTheNewRoll()
        {
            using (Session s = new Session())
            {
                string refine = "UILayer/Canvas/immediately/RUP_demonSpiritresourch/safetyarea/right";
                string dialog = "UILayer/Canvas/immediately/RUP_demonSpiritresourchdialog/safetyarea/center";
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                    "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_demonspirit/button", "frames 30",
                    "click UILayer/Canvas/immediately/RUP_demonSpiritmian/safetyarea/right/youyeqian/youyeqian.ScrollView/Viewport/Content/item3/normal", "frames 5",
                    "click " + refine + "/anniuxinxi/BTN_qianghua");
                Assert.True(Session.Shows<UGUI_demonSpirit_resourch_dialogCtrl>());
                Assert.Equal("35", Text(dialog + "/shuxing.ScrollView/Viewport/Content/item0/right/gongjili01_h34_t2"));
                Assert.Equal("20", Text(dialog + "/shuxing.ScrollView/Viewport/Content/item0/left/gongjili01_h34_t2"));
                s.Run("click " + dialog + "/queding");
                UGUI_demonSpirit_resourch_dialogCtrl ctrl = UIManager.Instance().GetLayer().GetUICtrl<UGUI_demonSpirit_resourch_dialogCtrl>();
                Assert.True(Session.Until(() => !ctrl.viewer.IsShow));
                Assert.Equal("35", Text(refine + "/fushuxing/fushuxing.ScrollView/Viewport/Content/item0/gongjili01_left"));
                s.AssertNoErrors();
            }
        }

        // The develop menu's spirit detail, its replace, the monk in the assembly, then its compare.
        static void OpenSpiritCompare(Session s)
        {
            string assembly = "UILayer/Canvas/immediately/RUP_demonSpiritassembly/safetyarea";
            s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_demonspirit/button", "frames 30",
                "click UILayer/Canvas/immediately/RUP_demonSpiritdetail/safetyarea/right/replaceNode/BTN_tihuan", "frames 5",
                "click " + assembly + "/center/jiaose.ScrollView/Viewport/Content/item0/jiaose_daojukuang/YX_ka_di03",
                "click " + assembly + "/right/BTN_duibi");
        }

        // The spirit detail's replace opens the assembly on the seed's first spirit (worn by the
        // archer); the monk, who wears the second, offers the compare, which shows both spirits.
        [Fact]
        public void DemonSpiritAssemblyComparesTheWornSpirits()
        {
            using (Session s = new Session())
            {
                OpenSpiritCompare(s);
                Assert.True(Session.Shows<UGUI_demonSpirit_compareCtrl>());
                string compare = "UILayer/Canvas/immediately/RUP_demonSpiritcompare/safetyarea/center";
                Assert.Equal("Lv.1", Text(compare + "/tips01/tips_Panel/baseInfo/yaoling/lv_h30_t1"));
                Assert.Equal("Lv.2", Text(compare + "/tips02/tips_Panel/baseInfo/yaoling/lv_h30_t1"));
                Assert.Equal("Ember Fox", Text(compare + "/tips02/tips_Panel/baseInfo/yaoling/name_h38_t1"));
                s.AssertNoErrors();
            }
        }

        // The main screen's task box, its task not done yet, previews the task table's rewards.
        [Fact]
        public void TaskBoxPreviewsItsRewards()
        {
            using (Session s = new Session())
            {
                s.Run("frames 35", "click " + Session.Main + "/left/renwu_ScrollView/Viewport/Content/item0/tweenNode/getrewardBtn");
                Assert.True(Session.Shows<UE_Common_ItemShowDialogCtrl>());
                string items = "UILayer/Canvas/immediately/RUP_CommonitemShowDialog/safetyarea/center/ScrollView/Viewport/Content";
                Assert.Equal("x500", Text(items + "/item0/daojukuang_big/shuliang_h30"));
                Assert.Equal("x20", Text(items + "/item1/daojukuang_big/shuliang_h30"));
                s.AssertNoErrors();
            }
        }

        // A support slot's invite opens the choice of heroes (none of five chosen); picking the
        // monk counts him (1/5) and the confirm sends the update, whose answer shows the star-up.
        [Fact]
        public void SupportSlotInviteChoosesAHero()
        {
            using (Session s = new Session())
            {
                UGUI_optimizedRoleCtrl.Instance.ShowOptimizedRoleMain();
                Assert.True(Session.Until(() => Session.Shows<UGUI_optimizedRoleCtrl>()));
                s.Run("click " + Opt + "/bottomleft/cont_container/btn_support", "frames 3",
                    "click " + Support + "/center/main/supportjiaosexinxi01/yaoqing");
                Assert.True(Session.Shows<UGUI_supportPreCtrl>());
                string pre = "UILayer/Canvas/immediately/RUP_uguisupportPre/safetyarea/right";
                Assert.Equal("0/5", Text(pre + "/yiwudui_h30_t2/yiwudui_nums"));
                s.Run("click " + pre + "/YXScrollView/Viewport/YXContent/4/iconBg");
                Assert.Equal("1/5", Text(pre + "/yiwudui_h30_t2/yiwudui_nums"));
                s.Run("click " + pre + "/zhuangbei");
                Assert.True(Session.Until(() => Session.Shows<UGUI_supportStarCtrl>()));
                s.AssertNoErrors();
            }
        }

        const string Resourch = "UILayer/Canvas/immediately/RUP_spellresourch/safetyarea/right/zhuanyan";

        // The spell screen's research tab: the add button opens the choose dialog with the seed's
        // spare fire spell card; the chosen card reaches the research screen (1/1), whose research
        // sends it and shows the answer's reward.
        [Fact]
        public void SpellResearchTakesTheChosenCard()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_bag/button",
                    "click " + Bag + "/left/zuoqieye/fushi/fushi", "click " + Bag + "/left/daoju.ScrollView/Viewport/Content/item2/daoju_item",
                    "click " + Bag + "/right/shuoming/laiyuan",
                    "click " + BagDialog + "/Acquire/yinyue.ScrollView/Viewport/Content/item5/laiyuan_list/qianwang", "frames 30",
                    "click UILayer/Canvas/immediately/RUP_spellmain/safetyarea/right/youyeqian/youyeqian.ScrollView/Viewport/Content/item2/normal", "frames 5",
                    "click " + Resourch + "/choose/zengjia/cmn_btn_zengjia_big", "frames 3");
                Assert.True(Session.Shows<UGUI_spell_chooseResourch_dialogCtrl>());
                string dialog = "UILayer/Canvas/immediately/RUP_spellchooseResourchdialog/safetyarea/center";
                s.Run("click " + dialog + "/xuanzhejiaose.ScrollView/Viewport/Content/RUP_ItemIconTongYong(Clone)/container/img_itemicon",
                    "click " + dialog + "/BTN_queren", "frames 3");
                Assert.Equal("1/1", Text(Resourch + "/needCount"));
                s.Run("click " + Resourch + "/BTN_zuanyan");
                Assert.True(Session.Until(() => Session.Shows<UE_Common_ItemDialogCtrl>()));
                Assert.Equal("x100", Text(Rewards + "/ScrollView/Viewport/Content/item0/daojukuang_big/shuliang_h30"));
                s.AssertNoErrors();
            }
        }
    

        // The develop menu's talismans on the seed's metal talisman (level 2, its star's last):
        // its star-up shows star 2 and its headline attack 60; the study then counts all five
        // above level 1 and its study shows level 2.
        [Fact]
        public void TalismanStarUpOpensTheStudy()
        {
            using (Session s = new Session())
            {
                string talisman = "UILayer/Canvas/immediately/RUP_uguifiveEleTalisman/safetyarea";
                string study = "UILayer/Canvas/immediately/RUP_uguifiveEleTalismanUp/safetyarea";
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                    "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_power/button", "frames 30");
                Assert.Equal("Base Attack", Text(talisman + "/right/xinxi/wuxingshuxing01/shuxing_h30_1"));
                s.Run("click " + talisman + "/right/anniuxinxi/BTN_shengxing", "frames 5");
                Assert.Equal("2", Text(talisman + "/right/xingji/xingji_h38_t1"));
                Assert.Equal("60", Text(talisman + "/right/xinxi/wuxingshuxing01/gongjili01_h34_t2_left"));
                s.Run("click " + talisman + "/left/tupo", "frames 5");
                Assert.Contains(">5</color>/5", Text(study + "/bottom/tishi_h28_t2"));
                s.Run("click " + study + "/bottom/BTN_zuanyan");
                Assert.True(Session.Until(() => Player.Find(study + "/center/wuxinglu/paiming_big_num2").GetComponent<UEGUI.UEText>().text == "2"));
                s.AssertNoErrors();
            }
        }

        // The develop menu's equipment: the overview shows the master fetch's sword (Lv.5) and
        // the strengthening master's level 1; the strengthen tab's upgrade shows its answer (Lv.6).
        [Fact]
        public void ForgeStrengthensTheSeedsSword()
        {
            using (Session s = new Session())
            {
                string forge = "UILayer/Canvas/immediately/RUP_uguiequipforge/safetyarea";
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                    "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_equip/button", "frames 30");
                Assert.Equal("Lv.5", Text(forge + "/center/zonglancenter/zhuangbeicao/equipmaiItem1/qianghuadengji/dengji_h30"));
                Assert.Equal("1", Text(forge + "/right/zonglanright/dashijiacheng/qianghuadengji/dengji_h60"));
                s.Run("click " + forge + "/right/qianghua/qianghua", "frames 5");
                Assert.Equal("Weapon", Text(forge + "/center/normalcenter/name/dengji_s50"));
                s.Run("click " + forge + "/right/normalright/qianghua/upGrade");
                Assert.True(Session.Until(() => Text(forge + "/right/normalright/qianghua/qianghuadengji/updangqian/zhi_h50") == "6"));
                Assert.Equal("Lv.6", Text(forge + "/left/shenbingcao_di/equipTabItem0/buwe_01/qianghuaxinxi/shuliang_h30"));
                s.AssertNoErrors();
            }
        }

        // The bag's equipment page holds the seed's spare Iron Sword; its open button jumps to
        // the forge, and the hero page holds the seed's hero card.
        [Fact]
        public void BagEquipmentOpensTheForge()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_bag/button",
                    "click " + Bag + "/left/zuoqieye/yingxiong/yingxiongi");
                Assert.Equal("Hero Card", Text(Bag + "/right/shuoming/title_h34"));
                s.Run("click " + Bag + "/left/zuoqieye/zhuangbei/zhuangbei");
                Assert.Equal("Iron Sword", Text(Bag + "/right/shuoming/title_h34"));
                s.Run("click " + Bag + "/right/onlyOpen/open");
                Assert.True(Session.Shows<UGUI_EquipForgeCtrl>());
                s.AssertNoErrors();
            }
        }

        // The hero card's source (the item table's recruit jump, mode 1) opens the recruit main on
        // the normal recruit, its free draw counting down from the seed's recruit info; both draws
        // pass their checks (bag room, the seed's 20 scrolls) and the back goes to the bag.
        [Fact]
        public void HeroCardSourceOpensTheRecruitMain()
        {
            using (Session s = new Session())
            {
                string recruit = "UILayer/Canvas/immediately/RUP_Recruitmain/safetyarea";
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_bag/button",
                    "click " + Bag + "/left/zuoqieye/yingxiong/yingxiongi", "click " + Bag + "/right/shuoming/laiyuan");
                Assert.Equal("Recruit", Text(BagDialog + "/Acquire/yinyue.ScrollView/Viewport/Content/item0/laiyuan_list/shuoming.h30"));
                s.Run("click " + BagDialog + "/Acquire/yinyue.ScrollView/Viewport/Content/item0/laiyuan_list/qianwang", "frames 5");
                Assert.True(Session.Shows<UGUI_Recruit_mainCtrl>());
                Assert.EndsWith(" Free", Text(recruit + "/bottom/cailiao_h30"));
                s.Run("click " + recruit + "/bottom/chou1", "click " + recruit + "/bottom/chou10", "frames 10");
                UnityEngine.GameObject tip = Player.Find("UILayer/Canvas/next/RUP_uguiprompttips");
                Assert.True(tip == null || !tip.activeInHierarchy);
                s.Run("click " + recruit + "/topleft/back");
                Assert.True(Session.Shows<UGUI_Bag_MainCtrl>());
                s.AssertNoErrors();
            }
        }

        // The monk's spirit at its highest star (2 of the table's tiers 1 and 2) shows both tiers'
        // attributes as reached in the compare.
        [Fact]
        public void CompareShowsTheTopStarTierOfASpiritThereAsReached()
        {
            JsonData seed = JsonMapper.ToObject(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "seed.json")));
            JsonData items = seed["responses"]["C2SMasterGetAllResponse"]["items"];
            for (int i = 0; i < items.Count; i++)
                if (items[i].Keys.Contains("demon") && (int)items[i]["guid"] == 9211)
                    items[i]["demon"]["star"] = 2;
            using (Session s = new Session(seed.ToJson()))
            {
                OpenSpiritCompare(s);
                Assert.True(Session.Shows<UGUI_demonSpirit_compareCtrl>());
                string tiers = "UILayer/Canvas/immediately/RUP_demonSpiritcompare/safetyarea/center/tips02/tips_Panel/xingjishuxing.ScrollView/Viewport/Content";
                Assert.Equal("+20", Player.Find(tiers + "/item1/gongjili01_h34_t2").GetComponent<UEGUI.UETMPText>().text);
                Assert.Equal(1.0f, Player.Find(tiers + "/item1/gongjili01_h34_t2").GetComponent<UEGUI.UETMPText>().Text.color.a);
                s.AssertNoErrors();
            }
        }
    }
}
