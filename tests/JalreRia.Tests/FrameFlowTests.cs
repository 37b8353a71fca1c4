using GameData;
using GameModel;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // The frame's screens as a user reaches them from the main screen, against the shipped seed.
    [Collection("Frame")]
    public class FrameFlowTests
    {
        const string Chat = "UILayer/Canvas/defer/RUP_uguichat/safetyarea";
        const string More = Session.Main + "/bottom/gongneng/gongneng_ScrollView/Viewport/Content/btn_more/button";
        const string MoreMenu = "UILayer/Canvas/immediately/RUP_uguimoreBtn/safetyarea/center/moreBtnNode/settingMore_ScrollView/Viewport/Content";

        // a screen's controller by its key (some controllers are internal to the game)
        static UIController Ctrl(string key)
        {
            return UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(key);
        }

        static bool Shows(string key)
        {
            UIController c = Ctrl(key);
            return Session.Until(() => c.viewer != null && c.viewer.IsShow);
        }

        static string Text(string path)
        {
            return GameObject.Find(path).GetComponent<UEGUI.UETMPText>().text;
        }

        // The item tip shows itself by its object (not through the view's Show); closing it by
        // name through the layer hides it all the same.
        [Fact]
        public void ItemTipShownByItsObjectIsHiddenByName()
        {
            using (Session s = new Session())
            {
                UITipsManager.Instance().ShowRewardTip(GameObject.Find(Session.Main), new GameData.ItemData(1, 1));
                UIController tip = Ctrl("UIItemSmallTipCtrl");
                Assert.True(tip.viewer.m_objUI.activeSelf);
                UIManager.Instance().GetLayer().Hide("UIItemSmallTipCtrl");
                Assert.False(tip.viewer.m_objUI.activeSelf);
            }
        }

        // A tap on the head asks the master's info and shows it: level and exp of the level table,
        // the seed's attributes, its team of three and the equipment, stone, talisman and spell.
        [Fact]
        public void HeadShowsTheMastersInfo()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/topleft/player_Info/jiaosexinxi");
                Assert.True(Session.Shows<UGUI_playerInfo_mainCtrl>());
                string content = "UILayer/Canvas/immediately/RUP_playerInfomainPanel/safetyarea/right/playerInfo_Node/xinxi.ScrollView/Viewport/Content";
                Assert.True(Session.Until(() => Text(content + "/baseInfo/lv/shuzhi_h34_t2") == "120/200"));
                Assert.Equal("120", Text(content + "/AttrListInfo/shuxing/Viewport/Content/item0/gongjili01_left"));
                Assert.Equal(3, GameObject.Find(content + "/matrixInfo/zhenrongScrollView/Viewport/Content").transform.childCount);
                Assert.Equal("Riverside Lions", Text(content + "/baseInfo/gonghui_name_h34_t1"));
                Assert.Equal("1800", Text(Session.Main + "/topleft/player_Info/zhanli_h34"));
                Assert.Equal("headframe_1", GameObject.Find(Session.Main + "/topleft/player_Info/jiaosexinxi/ugui_common_playerHead/icon_touxiangkuang01").GetComponent<UnityEngine.UI.Image>().sprite.name);
                foreach (string part in new[] { "equipInfo", "stoneInfo", "fiveEleTalismanInfo", "spellInfo" })
                    Assert.True(GameObject.Find(content + "/" + part).activeInHierarchy, part);

                // each section's "view" opens its detail with the same info
                s.Run("click " + content + "/spellInfo/chakan");
                Assert.True(Session.Shows<UGUI_playerInfo_Detail_modelAttrCtrl>());
                s.AssertNoErrors();
            }
        }

        // A hero of the info's team, tapped, shows its detail from the server's answer for that
        // hero (its attributes and skills).
        [Fact]
        public void InfoTeamHeroShowsItsDetail()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/topleft/player_Info/jiaosexinxi");
                Assert.True(Session.Shows<UGUI_playerInfo_mainCtrl>());
                s.Run("frames 10", "click UILayer/Canvas/immediately/RUP_playerInfomainPanel/safetyarea/right/playerInfo_Node/xinxi.ScrollView/Viewport/Content/matrixInfo/zhenrongScrollView/Viewport/Content/item0/root_node/role_xinxi/wj_sunwukong");
                Assert.True(Session.Shows<UGUI_Common_ItemDetailCtrl>());
                string tips = "UILayer/Canvas/immediately/RUP_CommonItemDetail/safetyarea/center/tips";
                Assert.Equal("Wandering Monk", Text(tips + "/baseInfo/mingzi/title_h38_t1"));
                Assert.Equal("600", Text(tips + "/Scroll View/Viewport/group/shuxing/shuxing.ScrollView/Viewport/Content/item0/gongjili01_left"));
                s.AssertNoErrors();
            }
        }

        // The info's team detail (its attributes' details button) closes by its back button.
        [Fact]
        public void InfoTeamDetailClosesByBack()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/topleft/player_Info/jiaosexinxi");
                Assert.True(Session.Shows<UGUI_playerInfo_mainCtrl>());
                s.Run("frames 10", "click UILayer/Canvas/immediately/RUP_playerInfomainPanel/safetyarea/right/playerInfo_Node/xinxi.ScrollView/Viewport/Content/AttrListInfo/xiangqing");
                Assert.True(Shows("UGUI_playerInfo_Detail_MatixAttrCtrl"));
                s.Run("frames 5", "click UILayer/Canvas/immediately/RUP_playerInfoDetailMatrixAttr/safetyarea/topleft/back", "frames 5");
                Assert.False(Ctrl("UGUI_playerInfo_Detail_MatixAttrCtrl").viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // The info's settings menu opens the head-frame page (its argument an array), where the
        // owned frame is put on and the info behind it and the main screen's head are drawn again.
        [Fact]
        public void InfoSettingsPutOnAHeadFrame()
        {
            using (Session s = new Session())
            {
                string baseInfo = "UILayer/Canvas/immediately/RUP_playerInfomainPanel/safetyarea/right/playerInfo_Node/xinxi.ScrollView/Viewport/Content/baseInfo";
                s.Run("click " + Session.Main + "/topleft/player_Info/jiaosexinxi");
                Assert.True(Session.Shows<UGUI_playerInfo_mainCtrl>());
                s.Run("frames 10", "click " + baseInfo + "/settingBtn", "click " + baseInfo + "/content/btn2");
                Assert.True(Session.Shows<UGUI_playerInfo_Setting_headFrameCtrl>());
                Assert.Equal("Jade Frame", Text("UILayer/Canvas/immediately/RUP_playerInfoSettingheadFrame/safetyarea/right/touxiang/name_h40_t2"));

                s.Run("click UILayer/Canvas/immediately/RUP_playerInfoSettingheadFrame/safetyarea/right/BTN_shiyong", "frames 10");
                Assert.True(Session.Until(() => ModelLayer.Instance.playerModel.m_MasterModel.GetMasterHeadFrameId() == 10021));
                Assert.Equal("headframe_101", GameObject.Find(Session.Main + "/topleft/player_Info/jiaosexinxi/ugui_common_playerHead/icon_touxiangkuang01").GetComponent<UnityEngine.UI.Image>().sprite.name);
                s.AssertNoErrors();
            }
        }

        // The advertisement's jump opens the settings (after the info was seen and closed); its
        // title tab lists the owned titles, the one not yet active with the activate dot lit, and
        // its activation comes back into the bag; then it is worn.
        [Fact]
        public void AdvertSettingsActivateATitle()
        {
            using (Session s = new Session())
            {
                string page = "UILayer/Canvas/immediately/RUP_playerInfoSettingdesignation/safetyarea";
                s.Run("click " + Session.Main + "/topleft/player_Info/jiaosexinxi");
                Assert.True(Session.Shows<UGUI_playerInfo_mainCtrl>());
                s.Run("frames 10", "click UILayer/Canvas/immediately/RUP_playerInfomainPanel/safetyarea/topleft/back", "frames 40");
                s.Run("click " + Session.Main + "/topright/adver", "frames 10");
                s.Run("click UILayer/Canvas/immediately/RUP_playerInfoSettingmain/safetyarea/left/zuoyeqian01/zuoqiei01.ScrollView/Viewport/Content/item2/cmn_btn_left_choose02");
                Assert.True(Session.Shows<UGUI_playerInfo_Setting_designationCtrl>());
                s.Run("frames 10", "click " + page + "/center/touxiang/daoju.ScrollView/Viewport/Content/item0/cmn_bg", "frames 5");
                Assert.True(GameObject.Find(page + "/right/BTN_jihuo/hongdian").activeInHierarchy);

                s.Run("click " + page + "/right/BTN_jihuo");
                Assert.True(Session.Until(() => ModelLayer.Instance.bagModelData.GetItemByGuid(10012).title.active_time == 1));
                // now after the worn one, it is put on (the worn title is kept by its item's id)
                s.Run("frames 5", "click " + page + "/center/touxiang/daoju.ScrollView/Viewport/Content/item1/cmn_bg", "click " + page + "/right/BTN_shiyong");
                Assert.True(Session.Until(() => ModelLayer.Instance.playerModel.m_MasterModel.GetMasterDesignationId() == 10012));
                s.AssertNoErrors();
            }
        }

        // Another player's info (a server that answers the ranking's player 50001): a tap on the
        // ranking's row shows the short dialog, its "view" the full info, whose compare button
        // asks the own info again and shows the two side by side.
        [Fact]
        public void RankingPlayerInfoComparesWithOwn()
        {
            string seed = System.Text.RegularExpressions.Regex.Replace(
                System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "seed.json")),
                "(\"C2SGetMasterInfoResponse\": \\{\\s*\"info\": \\{\\s*\"user_id\": )10001(,\\s*\"name\": )\"Player\"", "${1}50001${2}\"Ironfist\"");
            using (Session s = new Session(seed))
            {
                s.Run("click " + More, "frames 35", "click " + MoreMenu + "/btn_ranking/button");
                Assert.True(Session.Shows<UGUI_RankingOverviewCtrl>());
                s.Run("frames 10", "click UILayer/Canvas/immediately/RUP_uguirankingOverview/safetyarea/center/paiming_ScrollView/Viewport/Content/0/list/jiaose_chaoxiao/jiaose/wj_longma_size50");
                Assert.True(Session.Shows<UGUI_playerInfo_otherBase_dialogCtrl>());
                Assert.Equal("Ironfist", Text("UILayer/Canvas/immediately/RUP_playerInfootherBasedialog/safetyarea/center/xinxi/player_h34_t2"));

                s.Run("click UILayer/Canvas/immediately/RUP_playerInfootherBasedialog/safetyarea/center/btn/BTN_chakan");
                Assert.True(Session.Shows<UGUI_playerInfo_mainCtrl>());
                s.Run("frames 10", "click UILayer/Canvas/immediately/RUP_playerInfomainPanel/safetyarea/right/duibi");
                Assert.True(Session.Shows<UGUI_playerInfo_compareCtrl>());
                s.AssertNoErrors();
            }
        }

        // A battle head's buff icon (as the fight head makes it for a buff's slot) opens the buff
        // tip with its buffs when tapped; the last buff taken off closes it.
        [Fact]
        public void BuffIconOpensBuffTip()
        {
            using (Session s = new Session())
            {
                GameObject icon = new GameObject("BuffIcon");
                icon.AddComponent<UEGUI.UEButton>();
                UGUIBuffItem item = new UGUIBuffItem(icon);
                BattleLogic.LSBuffInstanceData buff = new BattleLogic.LSBuffInstanceData { buffId = 1, bPermanent = true };
                item.Show();
                item.AddBuffData(buff);
                s.Run("click BuffIcon");
                Assert.True(Session.Shows<UGUI_BuffTipCtrl>());

                item.RemoveBuffData(buff);
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UGUI_BuffTipCtrl>().viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // The notice that the server keeps for the player scrolls across the main screen at sign-in.
        [Fact]
        public void ServerNoticeScrollsOnTheMainScreen()
        {
            using (Session s = new Session())
            {
                Assert.True(Shows("UE_ugui_main_MoveTipCtrl"));
                Assert.Equal("Welcome to the server stand-in.", Text("UILayer/Canvas/defer_2/RUP_UGUIGameNotice/safetyarea/center/zoumadeng/mask/zoumadeng_h28"));
                s.AssertNoErrors();
            }
        }

        // The info's settings menu renames the master: the random name comes from the server and
        // the confirmed one becomes the master's name.
        [Fact]
        public void InfoSettingsRenameTheMaster()
        {
            using (Session s = new Session())
            {
                string baseInfo = "UILayer/Canvas/immediately/RUP_playerInfomainPanel/safetyarea/right/playerInfo_Node/xinxi.ScrollView/Viewport/Content/baseInfo";
                string dialog = "UILayer/Canvas/immediately/RUP_ChangeName/safetyarea/center";
                s.Run("click " + Session.Main + "/topleft/player_Info/jiaosexinxi");
                Assert.True(Session.Shows<UGUI_playerInfo_mainCtrl>());
                s.Run("frames 10", "click " + baseInfo + "/settingBtn", "click " + baseInfo + "/content/btn4");
                Assert.True(Session.Shows<UGUI_playerInfo_changeName_dialogCtrl>());

                s.Run("click " + dialog + "/random", "frames 10", "click " + dialog + "/queding");
                Assert.True(Session.Until(() => ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.MasterName) == "Kestra"));
                Assert.Equal("Kestra", Text(Session.Main + "/topleft/player_Info/name_s34"));
                s.AssertNoErrors();
            }
        }

        // The more-button menu's mail: the seed's mails, the first one's gold claimed.
        [Fact]
        public void MailPrizeIsClaimed()
        {
            using (Session s = new Session())
            {
                s.Run("click " + More, "frames 2", "click " + MoreMenu + "/btn_friend/button");
                Assert.True(Shows("UIMailCtrl"));
                Assert.True(Session.Until(() => ModelLayer.Instance.mailData.GetMails().Count == 3));
                string center = "UILayer/Canvas/immediately/RUP_uguimail/safetyarea/center";
                Assert.Equal("Welcome gift", Text(center + "/title_h34"));
                Assert.True(GameObject.Find("UILayer/Canvas/immediately/RUP_uguimail/safetyarea/left/toggle_menu/xitong").GetComponent<UnityEngine.UI.Toggle>().isOn);
                Assert.Equal("1000", Text(center + "/daoju.ScrollView/Viewport/Content/RUP_ItemIconTongYong(Clone)/container/txt_itemnumber"));

                s.Run("click " + center + "/lingqu");
                Assert.True(Session.Shows<UE_Common_ItemDialogCtrl>());
                Assert.True(ModelLayer.Instance.mailData.GetMail(10001).bPrizeGeted);
                s.AssertNoErrors();
            }
        }

        // The more-button menu's settings: each tab shows its part; the sound tab's switch mutes
        // and unmutes all sound.
        [Fact]
        public void SettingsTabsMuteTheSound()
        {
            using (Session s = new Session())
            {
                s.Run("click " + More, "frames 2", "click " + MoreMenu + "/btn_setup/button");
                Assert.True(Session.Shows<UGUI_ugui_GameSettingCtrl>());
                string setting = "UILayer/Canvas/immediately/RUP_UGUISetting/safetyarea";
                foreach (string tab in new[] { "yuyin", "huamian", "shengyin" })
                {
                    s.Run("click " + setting + "/left/part_btns/zuoqieye/" + tab, "frames 2");
                    Assert.True(GameObject.Find(setting + "/right/part_detail/" + tab).activeInHierarchy, tab);
                }
                // the language tab's text and voice rows offer their two languages
                s.Run("click " + setting + "/left/part_btns/zuoqieye/yuyin", "frames 2");
                Assert.Equal(2, GameObject.Find(setting + "/right/part_detail/yuyin/yuyin.ScrollView/Viewport/Content/item1/Dropdown").GetComponent<TMPro.TMP_Dropdown>().options.Count);
                s.Run("click " + setting + "/left/part_btns/zuoqieye/shengyin", "frames 2");
                Assert.Equal("Master volume", Text(setting + "/right/part_detail/shengyin/shengyin/zhanhu_h38"));
                string all = setting + "/right/part_detail/shengyin/shengyin/shengyin.ScrollView/Viewport/Content/item0/kaiguan/";
                s.Run("click " + all + "guanbi_close", "frames 2");
                Assert.True(ModelLayer.Instance.soundSettingModel.AllMute);
                s.Run("click " + all + "guanbi_open", "frames 2");
                Assert.False(ModelLayer.Instance.soundSettingModel.AllMute);
                s.AssertNoErrors();
            }
        }

        // The role screen's overview: its details button shows the middle tips with the hero's
        // base attributes (the seed's) and its percent ones; the close button hides them.
        [Fact]
        public void RoleOverviewDetailsShowTheMiddleTips()
        {
            using (Session s = new Session())
            {
                UIController role = Ctrl("UGUI_RoleMainCtrl");
                role.GetType().GetMethod("ShowRoleMain").Invoke(role, null);
                Assert.True(Session.Until(() => role.viewer != null && role.viewer.IsShow));
                string right = "UILayer/Canvas/immediately/RUP_uguirole/safetyarea/right";
                s.Run("click " + right + "/role_common/peiyan", "frames 3", "click " + right + "/sub/YX_qieye/overView/gaishu", "frames 3",
                    "click " + right + "/sub/RoleOverView/xiangqing");
                Assert.True(Shows("UICommonMiddleTipsCtrl"));
                string tips = "UILayer/Canvas/defer/RUP_CommonMiddleTips/safetyarea/center";
                Assert.Equal("120", Text(tips + "/ScrollRect/Viewport/content/attr_base/subcontent/attrsubItem0/attr"));
                Assert.Equal("900", Text(tips + "/ScrollRect/Viewport/content/attr_base/subcontent/attrsubItem2/attr"));
                s.Run("click " + tips + "/guanbi", "frames 3");
                Assert.False(Ctrl("UICommonMiddleTipsCtrl").viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // The forge's help button shows the forge's rules (its index past the bare numbers that
        // other screens open the rules with); the close button hides them.
        [Fact]
        public void ForgeHelpShowsItsRules()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottomright/peiyang_ScrollView/Viewport/Content/btn_develop/button", "frames 35",
                      "click " + Session.Main + "/bottomright/developNode/develop_ScrollView/Viewport/Content/btn_equip/button", "frames 10",
                      "click UILayer/Canvas/immediately/RUP_uguiequipforge/safetyarea/topleft/helpbtn");
                Assert.True(Shows("UGUI_RegulationCtrl"));
                string center = "UILayer/Canvas/immediately/RUP_uguiregulation/safetyarea/center";
                Assert.Equal("Forge rules", Text(center + "/title_s34"));
                Assert.Equal("Forging", Text(center + "/ScrollView/Viewport/Content/item(Clone)/Leibietitle_s38"));
                s.Run("click " + center + "/guanbi", "frames 2");
                Assert.False(Ctrl("UGUI_RegulationCtrl").viewer.IsShow);
                s.AssertNoErrors();
            }
        }

        // A line typed in the chat is sent; the seed's reply comes back into the world tab.
        [Fact]
        public void ChatMessageIsSent()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Chat + "/bottom/chatBar/shuru",
                      "type " + Chat + "/left/leftPt/bottomleft/caozuolan/liaotian Hi all",
                      "click " + Chat + "/left/leftPt/bottomleft/caozuolan/send");
                CommonMessage world = (CommonMessage)ModelLayer.Instance.uChatModel.GetMessageChannel(MessageType.WORLD);
                Assert.True(Session.Until(() => world.GetMessages().Exists(m => m.chat_message == "Hello there!")));
                Assert.Equal("Moonblade:Hello there!", Text(Chat + "/bottom/chatBar/shuru/QuickText"));
                Assert.Equal("World", Text(Chat + "/bottom/chatBar/pindao/ChannelText"));
                s.AssertNoErrors();
            }
        }

        // A reward whose profile raises the master's level (the peak challenge's three-star
        // reward) shows the level-up popup with the old and new level; a second claim at the same
        // level shows nothing new.
        [Fact]
        public void LevelRiseShowsLevelUp()
        {
            using (Session s = new Session())
            {
                const string Awards = "UILayer/Canvas/immediately/RUP_uguipeakAwards/safetyarea/center/ScrollView/Viewport/Content/peakAwarditem/list/lingqu";
                s.Run("click " + Session.Main + "/bottomright/wanfa_ScrollView/Viewport/Content/btn_challenge/button", "frames 10",
                      "click UILayer/Canvas/immediately/RUP_uguichallengeentrance/safetyarea/center/rukou/ScrollView/Viewport/Content/1005/rukou01", "frames 10",
                      "click UILayer/Canvas/immediately/RUP_uguipeakSpirit/safetyarea/bottomleft/jiangli", "frames 10",
                      "click " + Awards);
                Assert.True(Shows("UE_LevelUpCtrl"));
                UE_LevelUpPanel panel = (UE_LevelUpPanel)Ctrl("UE_LevelUpCtrl").viewer;
                Assert.Equal("Lv.1", panel.txt_old.text);
                Assert.Equal("Lv.2", panel.txt_new.text);

                panel.On_ClickBtn_closeBtn(null);
                s.Run("frames 5", "click " + Awards, "frames 5");
                UIBase view = Ctrl("UE_LevelUpCtrl").viewer;
                Assert.True(view == null || !view.IsShow);
                s.AssertNoErrors();
            }
        }

        // A new player's first sign-in (newplayer.json's profile, which has no role): the intro's
        // skip and the role choice; the skip enters with the choice's role, the main screen shows
        // with the naming over it, whose random name becomes the role's name on the main screen.
        [Fact]
        public void NewPlayerChoosesTheRoleAndNamesIt()
        {
            string dir = System.AppContext.BaseDirectory;
            LitJson.JsonData seed = LitJson.JsonMapper.ToObject(System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "seed.json")));
            seed["responses"]["C2SPlayerProfileResponse"] = LitJson.JsonMapper.ToObject(System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "newplayer.json")))["responses"]["C2SPlayerProfileResponse"];
            using (Session s = new Session(seed.ToJson(), false))
            {
                const string Rename = "UILayer/Canvas/front/RUP_PlotRename/safetyarea/center";
                Assert.True(Session.Shows<UIPlotEnterCtrl>());
                s.Run("click UILayer/Canvas/immediately/RUP_PlotSkip/safetyarea/topright/tiaoguo");
                Assert.True(Session.Shows<UE_ugui_mainCtrl>());
                Assert.True(Session.Shows<UIPlotRenameCtrl>());
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UIPlotEnterCtrl>().viewer.IsShow);
                Assert.Equal(1, ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.PlayerAttrId_CreateRole));

                s.Run("click " + Rename + "/suiji", "frames 10", "click " + Rename + "/Chuangjian");
                Assert.True(Session.Until(() => Text(Session.Main + "/topleft/player_Info/name_s34") == "Kestra"));
                Assert.False(UIManager.Instance().GetLayer().GetUICtrl<UIPlotRenameCtrl>().viewer.IsShow);
                // the login's ad tracking of the new role writes its trace at error level
                Assert.True(s.errors.Remove("Error: 广告追踪创角"));
                s.AssertNoErrors();
            }
        }
    }
}
