using System.Diagnostics;
using GameData;
using GameServer;
using net;
using net.Controller;
using UnityEngine;
using Xunit;

namespace JalreRia.Tests
{
    // The scene, the frame clock, the messenger and the network are one for the process: the
    // login runs alone, after the tests that run side by side.
    [CollectionDefinition("Frame", DisableParallelization = true)]
    public class FrameCollection
    {
    }

    [Collection("Frame")]
    public class FrameTests
    {
        // The player's profile as the server keeps it: role made (32), past the guide (33).
        const string Seed = @"{ ""responses"": {
            ""C2SCheckLoginResponse"": { ""error_code"": 0, ""account"": ""tester"" },
            ""C2SLoginResponse"": { ""player_id"": 10001, ""server_id"": 1 },
            ""C2SPlayerProfileResponse"": { ""profile"": { ""user_id"": 10001, ""profile_items"": [
                { ""ID"": 17, ""str_value"": ""Tester"" }, { ""ID"": 16, ""int_value"": 3 },
                { ""ID"": 32, ""int_value"": 1 }, { ""ID"": 33, ""int_value"": 1 } ] } } } }";

        // Runs frames in real time (the answers come between frames) until done or 10 s.
        static void RunFrames(System.Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 10000)
            {
                FrameLoop.RunFrame();
                System.Threading.Thread.Sleep(5);
            }
        }

        // The start shows the first commit's login screen; its controller signs in against the
        // server stand-in (connect, CheckLogin, Login, the info requests) and goes to the lobby,
        // where the city's state shows the main screen with the profile's name.
        [Fact]
        public void LoginReachesMainScreen()
        {
            FrameLoop.Reset();
            GameModel.ModelLayer.Clear();   // a login starts from no client state
            StandInServer server = new StandInServer(GameServer.Seed.Parse(Seed), 0, 0);
            server.Start();
            try
            {
                new GameObject("GameStart").AddComponent<GameStart>();
                FrameLoop.RunFrame();
                UILayer layer = UIManager.Instance().GetLayer();
                UGUI_LoginCtrl login = layer.GetUICtrl<UGUI_LoginCtrl>();
                Assert.True(login.viewer.IsShow);

                // the server the list would give, and the account the login screen takes
                HttpServer.hCurServer = new HttpDes { strId = "1", strHttpIP = "127.0.0.1", strHttpPort = server.Port.ToString(), nZoneId = 1 };
                HttpManager.strPlatForm = "OldServer";
                HttpServer.LoginName = "tester";
                login.ConnectSocial(LoginType.ThirdPlat);

                UE_ugui_mainCtrl main = layer.GetUICtrl<UE_ugui_mainCtrl>();
                RunFrames(() => main.viewer != null && main.viewer.IsShow);

                Assert.True(main.viewer != null && main.viewer.IsShow);
                Assert.False(login.viewer.IsShow);
                Assert.Equal(GameStateType.Gaming, WorldManager.Instance().GetGameChildStateID());
                Assert.Equal("Tester", GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrString(PlayerAttrID.MasterName));

                // a main-screen jump (the advertisement's, system 38) opens the settings through
                // JumpManager; its head-frame page takes its icons from the pool's template
                JumpManager.Instance.JumpToSystem(new int[] { 38 });
                UGUI_playerInfo_Setting_headFrameCtrl headFrame = layer.GetUICtrl<UGUI_playerInfo_Setting_headFrameCtrl>();
                RunFrames(() => headFrame.viewer != null && headFrame.viewer.IsShow);
                Assert.True(layer.GetUICtrl<UGUI_playerInfo_Setting_mainCtrl>().viewer.IsShow);
                Assert.NotNull(GameObject.Find("UILayer/Canvas/immediately/RUP_playerInfoSettingheadFrame"));
            }
            finally
            {
                RpcNet.Instance.Close();
                server.Stop();
                FrameLoop.Reset();
            }
        }
    }
}
