/*
 * Keeps one TCP connection whose connect and read run on a background thread, while Send and Close
 * may come from other threads. Run enqueues ConnectFailed, or Connected followed by one Frame per
 * frame read and a closing Disconnected. The owner drains the shared queue and tells connections
 * apart by each event's connection field. Close marks the connection closed before closing the
 * socket, so failures it causes on the reading thread raise no event.
 */
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Threading;

namespace net.Controller
{
    /// <summary>
    /// One TCP connection to a server: connects and reads on a thread of its own, and hands every
    /// frame and state change to the queue that RpcNet empties on the main loop.
    /// </summary>
    public partial class RpcConnection
    {
        public enum EventKind { Connected, ConnectFailed, Disconnected, Frame }

        public struct NetEvent
        {
            public RpcConnection connection;
            public EventKind kind;
            public RpcFrame frame;
        }

        public ServerType serverType { get; private set; }
        public string ip { get; private set; }
        public int port { get; private set; }
        public int zoneId { get; private set; }

        private TcpClient m_client;
        private NetworkStream m_stream;
        private readonly object m_sendLock = new object();
        private readonly ConcurrentQueue<NetEvent> m_events;
        /// <summary>
        /// Volatile because the reading thread writes these while Send, Close and IsConnected read
        /// them from other threads.
        /// </summary>
        private volatile bool m_connected;
        private volatile bool m_closed;

        public bool IsConnected { get { return m_connected; } }

        public RpcConnection(ServerType type, string strIP, int nPort, int nZone, ConcurrentQueue<NetEvent> events)
        {
            serverType = type;
            ip = strIP;
            port = nPort;
            zoneId = nZone;
            m_events = events;
        }

        public void Start()
        {
            // Background, so the thread never keeps the process alive while it blocks in Connect
            // or Read.
            Thread t = new Thread(Run) { IsBackground = true, Name = "RpcConnection " + serverType };
            t.Start();
        }

        private void Run()
        {
            try
            {
                m_client = new TcpClient();
                m_client.NoDelay = true;
                m_client.Connect(ip, port);
                m_stream = m_client.GetStream();
            }
            catch (Exception)
            {
                if (!m_closed) m_events.Enqueue(new NetEvent { connection = this, kind = EventKind.ConnectFailed });
                return;
            }
            m_connected = true;
            m_events.Enqueue(new NetEvent { connection = this, kind = EventKind.Connected });
            try
            {
                while (!m_closed)
                {
                    RpcFrame frame = RpcFrame.Read(m_stream);
                    // A null frame ends the loop just as a read error does, and both lead to the
                    // check below.
                    if (frame == null) break;
                    m_events.Enqueue(new NetEvent { connection = this, kind = EventKind.Frame, frame = frame });
                }
            }
            catch (Exception)
            {
            }
            bool wasOpen = m_connected;
            m_connected = false;
            // Disconnected is raised only for a connection that had opened and that Close has not
            // marked closed.
            if (wasOpen && !m_closed) m_events.Enqueue(new NetEvent { connection = this, kind = EventKind.Disconnected });
        }

        /// <summary>Writes one frame; false when the connection is not open.</summary>
        public bool Send(RpcFrame frame)
        {
            if (!m_connected) return false;
            byte[] bytes = frame.ToBytes();
            try
            {
                // The lock stops frames from two sending threads from interleaving on the stream.
                lock (m_sendLock) m_stream.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Close()
        {
            m_closed = true;
            m_connected = false;
            // Closing the client ends a Read blocked on the reading thread, and the error that
            // causes there is swallowed by its catch.
            try { m_client?.Close(); } catch (Exception) { }
        }
    }
}
