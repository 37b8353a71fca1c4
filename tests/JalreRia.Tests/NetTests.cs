using System;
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
        const string SeedJson = @"{
            ""responses"": { ""C2SMatrixGetResponse"": { ""base_matrix_id"": 7 } },
            ""errors"": { ""C2SCheckLoginResponse"": { ""code"": 4923, ""info"": ""banned"" } },
            ""serverList"": [ { ""strId"": ""3"", ""strDes"": ""Local"", ""nZoneId"": 3, ""ServerStatus"": 5, ""bRecommend"": true } ]
        }";

        // Pumps frames (RpcNet.Update, as the start class does each frame) until done or 5 s.
        static void Pump(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 5000)
            {
                RpcNet.Instance.Update();
                System.Threading.Thread.Sleep(5);
            }
        }

        static StandInServer StartAndConnect()
        {
            StandInServer server = new StandInServer(Seed.Parse(SeedJson), 0, 0);
            server.Start();
            bool up = false;
            Action<ServerType> onUp = t => up = true;
            RpcNet.Instance.onConnected += onUp;
            RpcNet.Instance.Connect(ServerType.PST_SLBS, "127.0.0.1", server.Port, 1);
            Pump(() => up);
            RpcNet.Instance.onConnected -= onUp;
            Assert.True(up);
            return server;
        }

        [Fact]
        public void RequestReachesStandInAndCallbackGetsSeededResponse()
        {
            StandInServer server = StartAndConnect();
            try
            {
                IExtensible gotReq = null, gotResp = null, gotErr = null;
                bool called = false;
                // as UGUI_ugui_pvpRankMainCtrl.GetMatrix sends it
                C2SMatrixGetRequest requestMatrix = new C2SMatrixGetRequest();
                requestMatrix.type = 1;
                RpcNet.stubMatrixS.GetMatrix(RpcNet.Instance.SetCallBack((q, r, e) => { called = true; gotReq = q; gotResp = r; gotErr = e; }), requestMatrix);
                Assert.False(called); // answers come only on a frame of the main loop
                Pump(() => called);
                Assert.Same(requestMatrix, gotReq);
                Assert.Null(gotErr);
                Assert.Equal(7, ((C2SMatrixGetResponse)gotResp).base_matrix_id);
            }
            finally
            {
                RpcNet.Instance.Close();
                server.Stop();
            }
        }

        [Fact]
        public void SeededErrorReachesCallbackAsError()
        {
            StandInServer server = StartAndConnect();
            try
            {
                IExtensible gotResp = null, gotErr = null;
                bool called = false;
                C2SCheckLoginRequest request = new C2SCheckLoginRequest();
                RpcNet.stubSLBS.CheckLogin(RpcNet.Instance.SetCallBack((q, r, e) => { called = true; gotResp = r; gotErr = e; }), request);
                Pump(() => called);
                Assert.Null(gotResp);
                Error e2 = (Error)gotErr;
                Assert.Equal(4923, e2.code);
                Assert.Equal("banned", e2.info);
            }
            finally
            {
                RpcNet.Instance.Close();
                server.Stop();
            }
        }
    

        [Fact]
        public void ServerListComesOverHttpAndPicksTheServer()
        {
            int httpPort;
            using (var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0)) { l.Start(); httpPort = ((System.Net.IPEndPoint)l.LocalEndpoint).Port; l.Stop(); }
            StandInServer server = new StandInServer(Seed.Parse(SeedJson), 0, httpPort);
            server.Start();
            string oldUrl = net.NetSettings.Load().serverListUrl;
            net.NetSettings.Load().serverListUrl = "http://127.0.0.1:" + httpPort + "/serverlist";
            try
            {
                bool? result = null;
                Callback<bool> onResult = ok => result = ok;
                Global.Messenger.AddListener<bool>(Global.DgMsgID.LOGIN_GETSERVERLIST_RESULT, onResult);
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
