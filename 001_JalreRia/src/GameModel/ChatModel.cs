using System.Collections.Generic;

namespace GameModel
{
    /// <summary>Client model behind ModelLayer.Instance.chatModel.</summary>
    public partial class ChatModel
    {
        // Scrolling notices waiting to be shown, oldest first.
        private List<string> m_noticeNtfList = new List<string>();
        // System lines kept for the chat's system channel.
        private List<string> m_systemMsgList = new List<string>();

        /// <summary>The notice queue; the banner shows element 0 next.</summary>
        public List<string> GetNoticeNtf()
        {
            return m_noticeNtfList;
        }

        /// <summary>Queues a notice, at the head when insertFront is set.</summary>
        public void AddNoticeNtf(string notice, bool insertFront = false)
        {
            if (insertFront)
            {
                m_noticeNtfList.Insert(0, notice);
            }
            else
            {
                m_noticeNtfList.Add(notice);
            }
        }

        /// <summary>Drops the head of the notice queue (the one being or about to be shown).</summary>
        public void RomoveNoticeNtf()
        {
            if (m_noticeNtfList.Count > 0)
            {
                m_noticeNtfList.RemoveAt(0);
            }
        }

        /// <summary>Adds a line to the system messages.</summary>
        public void AddSystemMsg(string msg)
        {
            if (string.IsNullOrEmpty(msg))
            {
                return;
            }
            m_systemMsgList.Add(msg);
        }

        public List<string> GetSystemMsg()
        {
            return m_systemMsgList;
        }
    }
}
