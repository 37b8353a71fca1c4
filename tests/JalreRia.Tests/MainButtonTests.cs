using GameData;
using Xunit;

namespace JalreRia.Tests
{
    // The main screen's buttons: the MainButton rows by area, shown while the seed opens their systems.
    [Collection("Frame")]
    public class MainButtonTests
    {
        // The base systems' "more" button opens the more-button menu (area 8); its settings button
        // goes through the main screen's button action to the game settings screen, whose account
        // row asks to switch the account in the common dialog.
        [Fact]
        public void MoreMenuSettingsButtonOpensGameSettings()
        {
            using (Session s = new Session())
            {
                s.Run("click " + Session.Main + "/bottom/gongneng/gongneng_ScrollView/Viewport/Content/btn_more/button");
                Assert.True(Session.Shows<UE_ugui_main_moreBtnCtrl>());
                // a second later, past the main screen's one-second tap block, as a user taps
                s.Run("frames 35", "click " + MoreMenu + "/btn_setup/button");
                Assert.True(Session.Shows<UGUI_ugui_GameSettingCtrl>());
                s.Run("click UILayer/Canvas/immediately/RUP_UGUISetting/safetyarea/right/part_detail/zhanghu/zhanghu.ScrollView/Viewport/Content/item0/turnBtn");
                Assert.True(Session.Shows<UE_Common_tipsDialogCtrl>());
                string dialog = "UILayer/Canvas/delay/RUP_CommontipsDialog/safetyarea/center/goumaitishitankuang";
                Assert.Equal("Switch account?", UnityEngine.GameObject.Find(dialog + "/shuoming1_h34_t5").GetComponent<UEGUI.UETMPText>().text);
                Assert.Equal("OK", UnityEngine.GameObject.Find(dialog + "/btn02/Text").GetComponent<UEGUI.UETMPText>().text);
                s.AssertNoErrors();
            }
        }

        // A timed pack with a day and more left counts its whole hours, days included.
        [Fact]
        public void TimedButtonCountsWholeDaysInItsHours()
        {
            UE_ugui_main_timeButtonInfo item = new UE_ugui_main_timeButtonInfo();
            item.SetObjUI(UnityEngine.Placeholder.Prefab("mainTimeButton"));
            MainButtonInfo info = new MainButtonInfo { name = "Pack", endTime = TimeUtil.TimeStamp + 26 * 3600 + 3 * 60 + 30 };
            item.ShowLimit(info, null, null, null);
            item.RefreshButtonShow();
            Assert.StartsWith("26:03:", item.time_text.text);
        }

        const string MoreMenu = "UILayer/Canvas/immediately/RUP_uguimoreBtn/safetyarea/center/moreBtnNode/settingMore_ScrollView/Viewport/Content";
    }
}
