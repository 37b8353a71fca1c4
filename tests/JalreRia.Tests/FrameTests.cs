using GameData;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // The scene, the frame clock, the messenger and the network are one for the process: the
    // sessions run alone, after the tests that run side by side.
    [CollectionDefinition("Frame", DisableParallelization = true)]
    public class FrameCollection
    {
    }

    [Collection("Frame")]
    public class FrameTests
    {
        // The start shows the first commit's login screen; its controller signs in against the
        // server stand-in (server list, connect, CheckLogin, Login, the info requests) and goes to
        // the lobby, where the city's state shows the main screen with the profile's name.
        [Fact]
        public void LoginReachesMainScreen()
        {
            using (Session s = new Session())
            {
                UILayer layer = UIManager.Instance().GetLayer();
                Assert.False(layer.GetUICtrl<UGUI_LoginCtrl>().viewer.IsShow);
                Assert.Equal(GameStateType.Gaming, WorldManager.Instance().GetGameChildStateID());
                Assert.Equal("Player", GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.MasterName));
                // screens whose views share a prefab each have a controller of their own
                Assert.NotNull(layer.GetUICtrl<UITSportsResultCtrl>());
                Assert.NotNull(layer.GetUICtrl<UGUI_Sport_LoadingCtrl>());

                // a main-screen jump (the advertisement's, system 38) opens the settings through
                // JumpManager; its head-frame page takes its icons from the pool's template
                s.Run("click " + Session.Main + "/topright/adver");
                Assert.True(Session.Shows<UGUI_playerInfo_Setting_headFrameCtrl>());
                Assert.True(layer.GetUICtrl<UGUI_playerInfo_Setting_mainCtrl>().viewer.IsShow);
                Assert.NotNull(GameObject.Find("UILayer/Canvas/immediately/RUP_playerInfoSettingheadFrame"));
            }
        }
    }
}
