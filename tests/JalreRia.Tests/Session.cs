using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using GameData;
using GameServer;
using net;
using UnityEngine;
using UnityPlayer;
using Xunit;

namespace JalreRia.Tests
{
    /// <summary>
    /// A user's session for the flow tests: the server stand-in on free ports from the shipped
    /// seed (or a given one), the start through GameStart, the README's login (the account typed,
    /// btn_enter tapped), then the player's own commands. Runs in the "Frame" collection only.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public const string Login = "UILayer/Canvas/immediately/RUP_uguiLogin/safetyarea/center";
        public const string Main = "UILayer/Canvas/immediately/RUP_uguimainPanel/safetyarea";

        public readonly StandInServer server;
        public readonly List<string> errors = new List<string>();
        readonly Player m_player = new Player(TextWriter.Null);

        // The SDK stand-in's first sign-in in a process is a first registration, which the login
        // logs as an error (the ad tracking's register): the sessions sign in as a returning player.
        static Session()
        {
            SDK.SdkChannel.Login();
            SDK.SdkChannel.Logout();
        }

        /// <summary>
        /// Starts and signs in; seedJson null takes stubs/GameServer/seed.json. toMain false doesn't
        /// wait for the main screen (a new player's sign-in goes to the role choice first).
        /// </summary>
        public Session(string seedJson = null, bool toMain = true)
        {
            FrameLoop.Reset();
            GameModel.ModelLayer.Clear();
            Application.logMessageReceived += OnLog;
            Seed seed = seedJson == null ? Seed.Load(Path.Combine(AppContext.BaseDirectory, "seed.json")) : Seed.Parse(seedJson);
            int httpPort;
            using (var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0)) { l.Start(); httpPort = ((System.Net.IPEndPoint)l.LocalEndpoint).Port; l.Stop(); }
            server = new StandInServer(seed, 0, httpPort);
            server.Start();
            HttpServer.hCurServer = null;
            net.NetSettings.Load().serverListUrl = "http://127.0.0.1:" + httpPort + "/serverlist";
            new GameObject("GameStart").AddComponent<GameStart>();
            FrameLoop.RunFrame();
            if (!Until(() => HttpServer.hCurServer != null))
                throw new InvalidOperationException("no server list: " + string.Join(" | ", errors));
            Run("type " + Login + "/account local_player", "click " + Login + "/btn_enter");
            UE_ugui_mainCtrl main = UIManager.Instance().GetLayer().GetUICtrl<UE_ugui_mainCtrl>();
            if (toMain && !Until(() => main.viewer != null && main.viewer.IsShow))
                throw new InvalidOperationException("the login did not reach the main screen: " + string.Join(" | ", errors));
        }

        void OnLog(string condition, string stack, LogType type)
        {
            if (type == LogType.Error || type == LogType.Exception || type == LogType.Assert) errors.Add(type + ": " + condition);
        }

        /// <summary>Asserts that nothing logged an error or exception since the start, listing what did.</summary>
        public void AssertNoErrors()
        {
            Assert.True(errors.Count == 0, string.Join(" || ", errors));
        }

        /// <summary>Player commands, one a string ("click PATH", "type PATH TEXT", "frames N").</summary>
        public void Run(params string[] commands)
        {
            foreach (string c in commands) m_player.Run(c);
        }

        /// <summary>Taps the fight's first skill as it comes ready until the fight is over, then lets the last hit's blood bar tween end.</summary>
        public void FightWithSkill()
        {
            for (int i = 0; i < 200 && WorldManager.Instance().CurLSGame != null && WorldManager.Instance().CurLSGame.gameResult == BattleLogic.LSGame.GameOverResult.NULL; i++)
                Run("click UILayer/Canvas/immediately/RUP_NewBattleSkill/safetyarea/bottomright/Jn01btn/Jineng01", "frames 5");
            Run("frames 15");
        }

        /// <summary>Runs frames in real time (the answers come between frames) until done or 30 s (a busy machine is slow).</summary>
        public static bool Until(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 30000)
            {
                FrameLoop.RunFrame();
                System.Threading.Thread.Sleep(5);
            }
            return done();
        }

        /// <summary>The controller of a screen, once its view shows (false after 30 s).</summary>
        public static bool Shows<T>() where T : UGUIController
        {
            T ctrl = UIManager.Instance().GetLayer().GetUICtrl<T>();
            return Until(() => ctrl.viewer != null && ctrl.viewer.IsShow);
        }

        /// <summary>
        /// The steps of UILayer.Register&lt;TCtrl, TBase&gt;(strAssetID, pipe, true, impower), on a
        /// UISystem of the test's own.
        /// </summary>
        public static UIController Register(UISystem system, Type ctrlType, Type viewType, string assetId, eUIImpower impower)
        {
            sAssetInfo info = sAssetInfo.zero;
            system.GetAssetInfo(assetId, ref info);
            system.AddUITypeEnvToDict(viewType, info.eEnvirUse);
            UIController ctrl = (UIController)Activator.CreateInstance(ctrlType, true);
            ctrl.impower = impower;
            ctrl.SetBaseInfo(assetId, system, true, viewType, ctrlType.Name);
            ctrl.InitCtrl();
            sUIUseInfo use;
            use.strAsset = assetId;
            use.uiCtrl = ctrl;
            use.eEnvirUse = info.eEnvirUse;
            use.bReload = info.bPreLoad;
            system.AddUIController(ctrl.strCtrl, use);
            return ctrl;
        }

        public void Dispose()
        {
            Application.logMessageReceived -= OnLog;
            net.Controller.RpcNet.Instance.Close();
            server.Stop();
            FrameLoop.Reset();
        }
    }
}
