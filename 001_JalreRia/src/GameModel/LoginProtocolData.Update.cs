using System;
using System.Collections.Generic;

namespace GameModel
{
    public partial class LoginProtocolData
    {
        // Requests waiting to go out: the main screen sends one a frame, so the answers after a
        // login don't all arrive in the same frame.
        private readonly Queue<Action> m_queRequest = new Queue<Action>();

        /// <summary>queues a request; OnUpdate sends it</summary>
        public void AddRequest(Action send)
        {
            if (send != null)
                m_queRequest.Enqueue(send);
        }

        public int PendingRequestCount
        {
            get { return m_queRequest.Count; }
        }

        /// <summary>each frame of the main screen: sends the oldest queued request</summary>
        public void OnUpdate()
        {
            if (m_queRequest.Count > 0)
                m_queRequest.Dequeue()();
        }
    }
}
