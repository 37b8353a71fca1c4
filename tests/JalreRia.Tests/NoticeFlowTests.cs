using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // The notices as a user meets them: the seed's notice board, read while the login screen shows.
    [Collection("Frame")]
    public class NoticeFlowTests
    {
        const string Notice = "UILayer/Canvas/defer_2/RUP_uguiNotice/safetyarea/center";

        static UIController Ctrl(string key)
        {
            return UIManager.Instance().GetLayer().GetUISystem().GetUIControllerById(key);
        }

        // The login reads the platform map, then its platform's notice file: the seed's notice
        // pops up with its title and text, and its close button hides it.
        [Fact]
        public void SeedNoticeShowsAtLoginAndCloses()
        {
            using (Session s = new Session())
            {
                UIController notice = Ctrl("UGUI_NoticeCtrl");
                Assert.True(Session.Until(() => notice.viewer != null && notice.viewer.IsShow));
                Assert.Equal("Welcome", GameObject.Find(Notice + "/ScrollView/Viewport/Content/item(Clone)/title").GetComponent<UEGUI.UETMPText>().text);
                s.Run("click " + Notice + "/btn_close");
                Assert.False(notice.viewer.IsShow);
                s.AssertNoErrors();
            }
        }
    }
}
