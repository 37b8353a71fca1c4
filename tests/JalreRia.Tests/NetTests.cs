/*
 * Runs the client's real network code against a StandInServer on loopback whose answers come from
 * a JSON seed. Requests go out through a dialog controller or the HTTP manager, and the tests pump
 * RpcNet.Update as the frame loop would until a result shows up on Global.Messenger. Each test
 * undoes what it touched (listeners, connection, server, settings), because RpcNet.Instance and
 * the messenger are shared by all tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GameServer;
using net.Controller;
using ProtoBuf;
using protocol;
using Xunit;

namespace JalreRia.Tests
{
    public class NetTests
    {
        // Pumps frames (RpcNet.Update, as the start class does each frame) until done or 5 s.
        static void Pump(Func<bool> done, int ms = 5000)
        {
            // Checks done before each Update, so an already finished wait costs no frame. On
            // timeout it just returns, and the caller's asserts report the failure.
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                RpcNet.Instance.Update();
                // The short sleep spaces the frames without spinning the CPU.
                System.Threading.Thread.Sleep(5);
            }
        }

        static StandInServer StartAndConnect(string seedJson)
        {
            StandInServer server = new StandInServer(Seed.Parse(seedJson), 0, 0);
            server.Start();
            bool up = false;
            Action<ServerType> onUp = t => up = true;
            RpcNet.Instance.onConnected += onUp;
            RpcNet.Instance.Connect(ServerType.PST_SLBS, "127.0.0.1", server.Port, 1);
            Pump(() => up);
            // The handler comes off before the assert, so a failed connect leaves nothing attached
            // to the shared RpcNet.
            RpcNet.Instance.onConnected -= onUp;
            Assert.True(up);
            return server;
        }

        // Runs the first-commit gift dialog's useItem against a stand-in seeded with seedJson and
        // returns the dialogs it asks to open and to close.
        static (string open, object arg, string close) UseGiftItem(string seedJson)
        {
            StandInServer server = StartAndConnect(seedJson);
            string opened = null, closed = null;
            object openArg = null;
            Callback<string, object> onOpen = (name, arg) => { opened = name; openArg = arg; };
            Callback<string> onClose = name => closed = name;
            // The listeners are attached before useItem, since the open or the close may arrive on
            // the first pumped frame.
            Global.Messenger.AddListener<string, object>(Global.DgMsgID.eOpenDialog, onOpen);
            Global.Messenger.AddListener<string>(Global.DgMsgID.eCloseDialog, onClose);
            try
            {
                new UGUI_bag_chooseGiftDialogCtrl().useItem(new Item { item_id = 301 }, 1, new Dictionary<int, int> { { 0, 1 } });
                Assert.Null(opened); // answers come only on a frame of the main loop
                // Waits for whichever dialog comes first, then gives a close up to 100 ms more to
                // follow an open. On an error no close comes, and this second wait simply runs
                // out.
                Pump(() => opened != null || closed != null);
                Pump(() => closed != null, 100);
                return (opened, openArg, closed);
            }
            finally
            {
                // The finally removes the listeners, the connection and the server even when an
                // assert fails, so the next test starts without them.
                Global.Messenger.RemoveListener<string, object>(Global.DgMsgID.eOpenDialog, onOpen);
                Global.Messenger.RemoveListener<string>(Global.DgMsgID.eCloseDialog, onClose);
                RpcNet.Instance.Close();
                server.Stop();
            }
        }

        [Fact]
        public void ControllerRequestGetsSeededResponseFromStandIn()
        {
            // A seeded C2SItemUseResponse with one prize (item 5, count 2) should open the item
            // dialog with an object[] whose first element is the prize list, and should close the
            // gift dialog.
            var r = UseGiftItem(@"{ ""responses"": { ""C2SItemUseResponse"": { ""prize_show_item"": [ { ""item_id"": 5, ""count"": 2 } ] } } }");
            Assert.Equal("UE_Common_ItemDialogCtrl", r.open);
            List<PrizeShowItem> prizes = (List<PrizeShowItem>)((object[])r.arg)[0];
            Assert.Equal(5, prizes[0].item_id);
            Assert.Equal(2, prizes[0].count);
            Assert.Equal("UGUI_bag_chooseGiftDialogCtrl", r.close);
        }

        [Fact]
        public void SeededErrorReachesControllerAsError()
        {
            // A seeded error becomes the tips dialog with code 4923 as its argument, and the gift
            // dialog stays open.
            var r = UseGiftItem(@"{ ""errors"": { ""C2SItemUseResponse"": { ""code"": 4923, ""info"": ""banned"" } } }");
            Assert.Equal("UGUI_Prompt_TipsCtrl", r.open);
            Assert.Equal(4923, r.arg);
            Assert.Null(r.close);
        }

        [Fact]
        public void ServerListComesOverHttpAndPicksTheServer()
        {
            int httpPort;
            using (var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0)) { l.Start(); httpPort = ((System.Net.IPEndPoint)l.LocalEndpoint).Port; l.Stop(); }
            StandInServer server = new StandInServer(Seed.Parse(@"{ ""serverList"": [ { ""strId"": ""3"", ""strDes"": ""Local"", ""nZoneId"": 3, ""ServerStatus"": 5, ""bRecommend"": true } ] }"), 0, httpPort);
            server.Start();
            // The old URL is saved so the finally can restore it for the other tests.
            string oldUrl = net.NetSettings.Load().serverListUrl;
            net.NetSettings.Load().serverListUrl = "http://127.0.0.1:" + httpPort + "/serverlist";
            try
            {
                bool? result = null;
                Callback<bool> onResult = ok => result = ok;
                Global.Messenger.AddListener<bool>(Global.DgMsgID.LOGIN_GETSERVERLIST_RESULT, onResult);
                // Cleared so that the asserts below see only the server picked by this request.
                net.HttpServer.hCurServer = null;
                new net.HttpManager().GetServerListByType(net.eServerListUrlType.NormerServer);
                Pump(() => result != null);
                Global.Messenger.RemoveListener<bool>(Global.DgMsgID.LOGIN_GETSERVERLIST_RESULT, onResult);
                Assert.True(result);
                net.HttpDes cur = net.HttpServer.hCurServer;
                Assert.Equal("3", cur.strId);
                Assert.Equal(net.eServerListState.NEW, cur.GetServerState());
                // an entry without an address points at the stand-in's game port
                Assert.Equal("127.0.0.1", cur.strHttpIP);
                Assert.Equal(server.Port.ToString(), cur.strHttpPort);
            }
            finally
            {
                net.NetSettings.Load().serverListUrl = oldUrl;
                net.HttpServer.hCurServer = null;
                server.Stop();
            }
        }
    }
}
