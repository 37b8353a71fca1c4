/*
 * Keeps at most one connection per server type, sends protobuf requests as frames tagged with a
 * call id, and routes answers and pushed messages back on the main loop. Send picks a connection
 * (the type's own if connected, else a main one) and records the call in m_pending under a fresh
 * id. If nothing is open, or the write fails, the request goes to m_reconnectQueue, and
 * OnReconnectExcuteEventQueue replays it. Connection threads only enqueue NetEvents. Update must
 * be called every frame on the main thread: it runs posted actions, then events, and OnFrame
 * matches answers to pending calls by id and pushes to handlers by type name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;

namespace net.Controller
{
    /// <summary>
    /// The client's RPC: the stub services (RpcNet.stubX) send requests over the connection of
    /// their server type, and the answers come back, on the main loop (Update), to the callbacks
    /// given by SetCallBack. Messages that the server pushes go to the handlers registered for
    /// their type.
    /// </summary>
    public partial class RpcNet
    {
        /// <summary>
        /// Created lazily by Instance, and every construction also hands this instance to
        /// NetMessageHandlers.Register.
        /// </summary>
        private static RpcNet s_instance;
        public static RpcNet Instance
        {
            get
            {
                if (s_instance == null) s_instance = new RpcNet();
                return s_instance;
            }
        }

        /// <summary>Set by the login once its connection is up.</summary>
        public static bool isLoginConnect;

        /// <summary>
        /// Everything OnFrame needs when the answer with this call's id arrives: the callback, the
        /// original request passed back to it, and the type to decode the body as.
        /// </summary>
        private class PendingCall
        {
            public protocol.IRpcController callBack;
            public IExtensible request;
            public Type responseType;
            public object userState;
        }

        /// <summary>
        /// A request parked because no connection was open or the write failed; it keeps the route
        /// so it can be re-sent unchanged, getting a new call id then.
        /// </summary>
        private class QueuedSend
        {
            public string route;
            public protocol.IRpcController callBack;
            public IExtensible request;
            public Type responseType;
            public object userState;
        }

        /// <summary>
        /// Connect replaces an entry, and Close or a failure or disconnect event removes it. Update
        /// compares events against this map to tell current connections from stale ones.
        /// </summary>
        private readonly Dictionary<ServerType, RpcConnection> m_connections = new Dictionary<ServerType, RpcConnection>();
        /// <summary>
        /// Concurrent because connection threads enqueue into it, while only Update dequeues.
        /// </summary>
        private readonly ConcurrentQueue<RpcConnection.NetEvent> m_events = new ConcurrentQueue<RpcConnection.NetEvent>();
        /// <summary>
        /// Entries leave when their answer arrives, when the write fails, or all at once in
        /// Close().
        /// </summary>
        private readonly Dictionary<int, PendingCall> m_pending = new Dictionary<int, PendingCall>();
        private readonly Queue<QueuedSend> m_reconnectQueue = new Queue<QueuedSend>();
        /// <summary>
        /// One multicast delegate per pushed message type, so every handler registered for a type
        /// runs on each push.
        /// </summary>
        private readonly Dictionary<Type, Action<IExtensible>> m_ntfHandlers = new Dictionary<Type, Action<IExtensible>>();
        private readonly List<Action> m_watchCenterWaiters = new List<Action>();
        /// <summary>
        /// Filled by Post from any thread and emptied at the start of Update.
        /// </summary>
        private readonly ConcurrentQueue<Action> m_mainThreadActions = new ConcurrentQueue<Action>();
        /// <summary>
        /// Only Send increments it, so ids are not reused and a late answer cannot match a newer
        /// call.
        /// </summary>
        private int m_nextCallId = 1;

        public RpcNet()
        {
            NetMessageHandlers.Register(this);
        }

        /// <summary>Raised on the main loop when a connection has opened, failed to open, or dropped.</summary>
        public event Action<ServerType> onConnected;
        public event Action<ServerType> onConnectFailed;
        public event Action<ServerType> onDisconnected;

        /// <summary>
        /// Only builds a CallBackInfo; nothing is registered until a stub sends with it.
        /// </summary>
        public CallBackInfo SetCallBack(MessageCBDelegate callBack, ServerType type = ServerType.Default)
        {
            return new CallBackInfo(callBack, type);
        }

        /// <summary>Opens (or reopens) the connection of a server type; the result comes in Update.</summary>
        public void Connect(ServerType type, string ip, int port, int zone)
        {
            // Closing first means the old connection's queued events no longer match the map
            // entry, so Update discards them instead of reporting them for the new one.
            Close(type);
            RpcConnection conn = type == ServerType.GateServer
                ? new GateServerConnection(type, ip, port, zone, m_events)
                : new RpcConnection(type, ip, port, zone, m_events);
            // Stored before Start, so that the events the connection produces already find it in
            // m_connections.
            m_connections[type] = conn;
            conn.Start();
        }

        public bool IsConnect(ServerType type)
        {
            RpcConnection conn;
            return m_connections.TryGetValue(type, out conn) && conn.IsConnected;
        }

        public RpcConnection GetServer(ServerType type)
        {
            RpcConnection conn;
            m_connections.TryGetValue(type, out conn);
            return conn;
        }

        public void Close(ServerType type)
        {
            RpcConnection conn;
            // An explicit Close raises no onDisconnected, since the closed connection's later
            // events are dropped in Update.
            if (m_connections.TryGetValue(type, out conn))
            {
                m_connections.Remove(type);
                conn.Close();
                if (type == ServerType.PST_SLBS) isLoginConnect = false;
            }
        }

        public void Close()
        {
            // The keys are copied because Close(type) removes entries while the loop runs.
            foreach (ServerType type in new List<ServerType>(m_connections.Keys)) Close(type);
            // Pending calls are dropped without their callbacks ever running.
            m_pending.Clear();
        }

        /// <summary>Connects to the watch center (the replay server, at the game server's address) and runs onConnected once it is up.</summary>
        public void ConnectWatchCenter(Action onConnected)
        {
            if (IsConnect(ServerType.WatchCenter))
            {
                if (onConnected != null) onConnected();
                return;
            }
            // The waiter is kept even when no main connection exists; it then runs only after a
            // later call actually opens the watch center.
            if (onConnected != null) m_watchCenterWaiters.Add(onConnected);
            RpcConnection main = MainConnection();
            // A watch-center connection already being opened is not restarted, so the new waiter
            // simply joins it.
            if (main != null && !m_connections.ContainsKey(ServerType.WatchCenter))
                Connect(ServerType.WatchCenter, main.ip, main.port, main.zoneId);
        }

        public void DisconnectWatchCenter()
        {
            m_watchCenterWaiters.Clear();
            Close(ServerType.WatchCenter);
        }

        /// <summary>Sends again, in order, the requests made while no connection was open.</summary>
        public void OnReconnectExcuteEventQueue()
        {
            // The count is taken first because Send re-enqueues into this same queue while there
            // is still no connection. Those items then wait for the next call instead of looping
            // forever.
            int count = m_reconnectQueue.Count;
            for (int i = 0; i < count; i++)
            {
                QueuedSend q = m_reconnectQueue.Dequeue();
                Send(q.route, q.callBack, q.request, q.responseType, q.userState);
            }
        }

        /// <summary>Runs an action on the next Update (from any thread).</summary>
        public void Post(Action action)
        {
            m_mainThreadActions.Enqueue(action);
        }

        /// <summary>Registers the handler of a message that the server pushes.</summary>
        public void RegisterNtf<T>(Action<T> handler) where T : class, IExtensible
        {
            Action<IExtensible> cur;
            m_ntfHandlers.TryGetValue(typeof(T), out cur);
            // cur may be null, and adding to null yields just the new delegate. Registering the
            // same handler twice makes it run twice, and UnregisterNtf removes every handler of
            // the type.
            m_ntfHandlers[typeof(T)] = cur + (msg => handler((T)msg));
        }

        public void UnregisterNtf<T>() where T : class, IExtensible
        {
            m_ntfHandlers.Remove(typeof(T));
        }

        /// <summary>The connection a request of this server type goes over: its own, else the main one.</summary>
        private RpcConnection ConnectionFor(ServerType type)
        {
            RpcConnection conn;
            // A type whose own connection is missing or not yet connected falls back to the main
            // connection.
            if (m_connections.TryGetValue(type, out conn) && conn.IsConnected) return conn;
            return MainConnection();
        }

        private RpcConnection MainConnection()
        {
            RpcConnection conn;
            // The order of preference is PST_SLBS, then Game, then any connected entry, where
            // dictionary order decides among the rest.
            if (m_connections.TryGetValue(ServerType.PST_SLBS, out conn) && conn.IsConnected) return conn;
            if (m_connections.TryGetValue(ServerType.Game, out conn) && conn.IsConnected) return conn;
            foreach (RpcConnection c in m_connections.Values)
                if (c.IsConnected) return c;
            return null;
        }

        internal void Send(string route, protocol.IRpcController callBack, IExtensible request, Type responseType, object userState)
        {
            // A request without a callback is treated as ServerType.Default.
            RpcConnection conn = ConnectionFor(callBack != null ? callBack.serverType : ServerType.Default);
            if (conn == null)
            {
                // no connection yet: kept until the next OnReconnectExcuteEventQueue
                m_reconnectQueue.Enqueue(new QueuedSend { route = route, callBack = callBack, request = request, responseType = responseType, userState = userState });
                return;
            }
            int id = m_nextCallId++;
            RpcFrame frame = new RpcFrame();
            frame.kind = RpcFrame.KindRequest;
            frame.callId = id;
            // The expected response type travels by full name. When there is none, the name comes
            // back empty, and OnFrame then relies on the name in the answer frame.
            frame.typeName = responseType != null ? responseType.FullName : "";
            frame.route = route;
            frame.body = Serialize(request);
            // Recorded before writing; if the write fails, the entry is removed again and the id
            // stays consumed.
            m_pending[id] = new PendingCall { callBack = callBack, request = request, responseType = responseType, userState = userState };
            if (!conn.Send(frame))
            {
                m_pending.Remove(id);
                m_reconnectQueue.Enqueue(new QueuedSend { route = route, callBack = callBack, request = request, responseType = responseType, userState = userState });
            }
        }

        /// <summary>Dispatches, on the main loop, what the connections have received since the last frame.</summary>
        public void Update()
        {
            Action action;
            while (m_mainThreadActions.TryDequeue(out action)) action();
            RpcConnection.NetEvent ev;
            while (m_events.TryDequeue(out ev))
            {
                RpcConnection cur;
                // events of a connection closed or replaced since are dropped
                if (!m_connections.TryGetValue(ev.connection.serverType, out cur) || cur != ev.connection) continue;
                switch (ev.kind)
                {
                    case RpcConnection.EventKind.Connected:
                        OnConnected(ev.connection.serverType);
                        break;
                    case RpcConnection.EventKind.ConnectFailed:
                        // Removing the failed entry makes IsConnect false and lets a later Connect
                        // or ConnectWatchCenter try again.
                        m_connections.Remove(ev.connection.serverType);
                        if (onConnectFailed != null) onConnectFailed(ev.connection.serverType);
                        break;
                    case RpcConnection.EventKind.Disconnected:
                        m_connections.Remove(ev.connection.serverType);
                        // Calls already sent on this connection stay in m_pending; they are
                        // cleared only by Close() or an answer with their id.
                        if (ev.connection.serverType == ServerType.PST_SLBS) isLoginConnect = false;
                        if (onDisconnected != null) onDisconnected(ev.connection.serverType);
                        break;
                    case RpcConnection.EventKind.Frame:
                        OnFrame(ev.frame);
                        break;
                }
            }
        }

        private void OnConnected(ServerType type)
        {
            if (type == ServerType.WatchCenter)
            {
                // The list is copied and cleared first, so a waiter that calls ConnectWatchCenter
                // or DisconnectWatchCenter does not change the list being iterated.
                List<Action> waiters = new List<Action>(m_watchCenterWaiters);
                m_watchCenterWaiters.Clear();
                foreach (Action a in waiters) a();
            }
            if (onConnected != null) onConnected(type);
        }

        private void OnFrame(RpcFrame frame)
        {
            // Push frames carry no call id and are decoded as the type named in the frame. They
            // are dropped silently when that name resolves to no type or no handler is registered.
            if (frame.kind == RpcFrame.KindPush)
            {
                Type t = FindType(frame.typeName);
                Action<IExtensible> handler;
                if (t != null && m_ntfHandlers.TryGetValue(t, out handler) && handler != null)
                    handler(Deserialize(t, frame.body));
                return;
            }
            PendingCall call;
            // An unknown id (already answered, or cleared by Close()) is ignored.
            if (!m_pending.TryGetValue(frame.callId, out call)) return;
            m_pending.Remove(frame.callId);
            MessageCBDelegate cb = call.callBack != null ? call.callBack.callBack : null;
            // Without a callback the answer is consumed and discarded.
            if (cb == null) return;
            if (frame.kind == RpcFrame.KindError)
            {
                // Errors reach the callback with a null response and the decoded protocol.Error as
                // the third argument.
                cb(call.request, null, Deserialize(typeof(protocol.Error), frame.body));
                return;
            }
            // The type given at Send wins. For example, a Send with a null responseType sends an
            // empty name, and the type named in the answer frame is used instead; if neither
            // resolves, the callback gets null.
            Type respType = call.responseType ?? FindType(frame.typeName);
            cb(call.request, respType != null ? Deserialize(respType, frame.body) : null, null);
        }

        public static byte[] Serialize(IExtensible msg)
        {
            // A null message becomes an empty body, which decodes back as an instance with default
            // values.
            if (msg == null) return Array.Empty<byte>();
            using (MemoryStream ms = new MemoryStream())
            {
                RuntimeTypeModel.Default.Serialize(ms, msg);
                return ms.ToArray();
            }
        }

        public static IExtensible Deserialize(Type type, byte[] body)
        {
            // A null body is read as empty, so a message with no fields still yields an instance.
            using (MemoryStream ms = new MemoryStream(body ?? Array.Empty<byte>()))
                return (IExtensible)RuntimeTypeModel.Default.Deserialize(ms, null, type);
        }

        /// <summary>
        /// Misses are cached too, as null, so an unknown name is not looked up again.
        /// </summary>
        private static readonly Dictionary<string, Type> s_typeCache = new Dictionary<string, Type>();

        public static Type FindType(string fullName)
        {
            if (string.IsNullOrEmpty(fullName)) return null;
            Type t;
            if (!s_typeCache.TryGetValue(fullName, out t))
            {
                // Only the assembly holding RpcNet is searched, so types defined elsewhere resolve
                // to null.
                t = typeof(RpcNet).Assembly.GetType(fullName);
                s_typeCache[fullName] = t;
            }
            return t;
        }
    }
}
