// Stand-in for the game server: answers each request with its response type from the seed, and
// serves the server list, the platform API's answers and the notice board over HTTP; both on 127.0.0.1 only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LitJson;
using net.Controller;
using ProtoBuf;

namespace GameServer
{
    public class StandInServer
    {
        private readonly Seed m_seed;
        private TcpListener m_listener;
        private HttpListener m_http;
        private readonly List<TcpClient> m_clients = new List<TcpClient>();
        private volatile bool m_running;

        public int Port { get; private set; }
        public int HttpPort { get; private set; }

        /// <summary>port 0 picks a free port; httpPort 0 serves no server list.</summary>
        public StandInServer(Seed seed, int port, int httpPort)
        {
            m_seed = seed;
            Port = port;
            HttpPort = httpPort;
        }

        public void Start()
        {
            m_running = true;
            m_listener = new TcpListener(IPAddress.Loopback, Port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "GameServer accept" }.Start();
            if (HttpPort > 0)
            {
                m_http = new HttpListener();
                m_http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
                m_http.Start();
                new Thread(HttpLoop) { IsBackground = true, Name = "GameServer http" }.Start();
            }
        }

        public void Stop()
        {
            m_running = false;
            m_listener.Stop();
            if (m_http != null) m_http.Close();
            lock (m_clients)
            {
                foreach (TcpClient c in m_clients) c.Close();
                m_clients.Clear();
            }
        }

        private void AcceptLoop()
        {
            while (m_running)
            {
                TcpClient client;
                try { client = m_listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                lock (m_clients) m_clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true, Name = "GameServer client" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                int asked = 0;
                while (m_running)
                {
                    RpcFrame req = RpcFrame.Read(stream);
                    if (req == null) break;
                    if (req.kind != RpcFrame.KindRequest) continue;
                    RpcFrame ans = Answer(req);
                    List<double> seconds;
                    List<RpcFrame> pushes = Pushes(ans, out seconds);
                    lock (stream)
                    {
                        int now = ++asked;
                        Write(stream, ans);
                        for (int i = 0; i < pushes.Count; i++)
                        {
                            RpcFrame push = pushes[i];
                            if (seconds[i] <= 0)
                                Write(stream, push);
                            else
                                // a push due later goes unless the client has asked something else by then
                                System.Threading.Tasks.Task.Delay((int)(seconds[i] * 1000)).ContinueWith(_ => { lock (stream) if (asked == now && m_running) Write(stream, push); });
                        }
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                lock (m_clients) m_clients.Remove(client);
                client.Close();
            }
        }

        /// <summary>The answer of one request: the seeded error, else the (seeded or empty) response.</summary>
        public RpcFrame Answer(RpcFrame req)
        {
            RpcFrame ans = new RpcFrame { callId = req.callId, route = req.route };
            Type respType = RpcNet.FindType(req.typeName);
            if (respType == null)
            {
                Console.Error.WriteLine("no response type for " + req.route + ": '" + req.typeName + "'");
                protocol.Error unknown = new protocol.Error { code = -1, info = "unknown request " + req.route };
                ans.kind = RpcFrame.KindError;
                ans.typeName = typeof(protocol.Error).FullName;
                ans.body = RpcNet.Serialize(unknown);
                return ans;
            }
            protocol.Error err = m_seed.ErrorFor(respType);
            if (err != null)
            {
                ans.kind = RpcFrame.KindError;
                ans.typeName = typeof(protocol.Error).FullName;
                ans.body = RpcNet.Serialize(err);
                return ans;
            }
            IExtensible response;
            try
            {
                // the request's type is named as its response's ("...Request" for "...Response")
                Type reqType = m_seed.AnswersByRequest(respType) ? RpcNet.FindType(req.typeName.Substring(0, req.typeName.Length - "Response".Length) + "Request") : null;
                response = m_seed.ResponseFor(respType, reqType != null ? RpcNet.Deserialize(reqType, req.body) : null);
            }
            catch (Exception e) when (e is InvalidDataException || e is InvalidOperationException || e is FormatException || e is InvalidCastException)
            {
                // a seed that doesn't fit the response type: the client gets an error, the person the reason
                Console.Error.WriteLine("seed of " + respType.Name + " doesn't fit: " + e.Message);
                protocol.Error bad = new protocol.Error { code = -1, info = "seed of " + respType.Name + " doesn't fit: " + e.Message };
                ans.kind = RpcFrame.KindError;
                ans.typeName = typeof(protocol.Error).FullName;
                ans.body = RpcNet.Serialize(bad);
                return ans;
            }
            ans.kind = RpcFrame.KindResponse;
            ans.typeName = respType.FullName;
            ans.body = RpcNet.Serialize(response);
            return ans;
        }

        /// <summary>Writes a frame to the client (a client gone takes nothing).</summary>
        private static void Write(NetworkStream stream, RpcFrame frame)
        {
            byte[] bytes = frame.ToBytes();
            try { stream.Write(bytes, 0, bytes.Length); }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
        }

        /// <summary>The pushes the seed names after this answer (none after an error), and the seconds each waits.</summary>
        public List<RpcFrame> Pushes(RpcFrame answer, out List<double> seconds)
        {
            List<RpcFrame> r = new List<RpcFrame>();
            seconds = new List<double>();
            Type respType = answer.kind == RpcFrame.KindResponse ? RpcNet.FindType(answer.typeName) : null;
            if (respType == null) return r;
            List<IExtensible> msgs;
            try
            {
                msgs = m_seed.PushesAfter(respType);
                seconds = m_seed.PushSecondsAfter(respType);
            }
            catch (Exception e) when (e is InvalidDataException || e is InvalidOperationException || e is FormatException || e is InvalidCastException || e is KeyNotFoundException)
            {
                // pushes that don't fit their type: none is sent, the person gets the reason
                Console.Error.WriteLine("seed pushes after " + respType.Name + " don't fit: " + e.Message);
                return r;
            }
            foreach (IExtensible msg in msgs)
                r.Add(new RpcFrame { kind = RpcFrame.KindPush, callId = 0, typeName = msg.GetType().FullName, body = RpcNet.Serialize(msg) });
            return r;
        }

        private void HttpLoop()
        {
            while (m_running)
            {
                HttpListenerContext ctx;
                try { ctx = m_http.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    byte[] body;
                    string notice = NoticeXml(ctx.Request.Url.AbsolutePath);
                    if (ctx.Request.Url.AbsolutePath.TrimEnd('/') == "/serverlist")
                    {
                        ctx.Response.StatusCode = 200;
                        body = Encoding.UTF8.GetBytes(ServerListJson());
                    }
                    else if (PlatformJson(ctx.Request.QueryString["method"]) != null)
                    {
                        ctx.Response.StatusCode = 200;
                        body = Encoding.UTF8.GetBytes(PlatformJson(ctx.Request.QueryString["method"]));
                    }
                    else if (notice != null)
                    {
                        ctx.Response.StatusCode = 200;
                        body = Encoding.UTF8.GetBytes(notice);
                    }
                    else
                    {
                        ctx.Response.StatusCode = 404;
                        body = Encoding.UTF8.GetBytes("{}");
                    }
                    ctx.Response.ContentType = notice != null ? "text/xml" : "application/json";
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                }
                finally
                {
                    ctx.Response.Close();
                }
            }
        }

        /// <summary>The seeded answer of the platform API's method (the client's "?method=..."), or null.</summary>
        public string PlatformJson(string method)
        {
            if (m_seed.platform == null || method == null || !m_seed.platform.ContainsKey(method)) return null;
            return m_seed.platform[method].ToJson();
        }

        /// <summary>The seeded XML of a notice board path (the platform map, a notice file), or null.</summary>
        public string NoticeXml(string path)
        {
            if (m_seed.notices == null || path == null || !m_seed.notices.ContainsKey(path)) return null;
            return (string)m_seed.notices[path];
        }

        /// <summary>The seeded server list; entries without an address point at this server.</summary>
        public string ServerListJson()
        {
            JsonData list = new JsonData();
            list.SetJsonType(JsonType.Array);
            if (m_seed.serverList != null)
                for (int i = 0; i < m_seed.serverList.Count; i++)
                {
                    JsonData e = JsonMapper.ToObject(m_seed.serverList[i].ToJson());
                    if (!e.ContainsKey("strHttpIP") || (string)e["strHttpIP"] == "") e["strHttpIP"] = "127.0.0.1";
                    if (!e.ContainsKey("strHttpPort") || (string)e["strHttpPort"] == "") e["strHttpPort"] = Port.ToString();
                    list.Add(e);
                }
            JsonData root = new JsonData();
            root["servers"] = list;
            return root.ToJson();
        }
    }
}
