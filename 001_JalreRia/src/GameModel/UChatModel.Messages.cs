using System.Collections.Generic;
using System.Text.RegularExpressions;
using Global;
using protocol;

namespace GameModel
{
    /// <summary>The messages of one chat tab, as they came.</summary>
    public partial class CommonMessage
    {
        /// <summary>Most messages a tab keeps; the oldest go first.</summary>
        public const int MaxCount = 100;

        private readonly List<Cht2CChatMessageNtf> m_messages = new List<Cht2CChatMessageNtf>();

        public void Add(Cht2CChatMessageNtf msg)
        {
            m_messages.Add(msg);
            if (m_messages.Count > MaxCount)
                m_messages.RemoveAt(0);
        }

        /// <summary>The messages; the chat screen sorts this list in place.</summary>
        public List<Cht2CChatMessageNtf> GetMessages()
        {
            return m_messages;
        }
    }

    // The chat messages: each one the chat server pushes is filed under its tab, becomes the quick
    // message of the chat bar, or (system, top) the pinned one; the chat screens are told by
    // UpdateMessage, UpdateQuickMessage and UpdateTopMessage. Also the chat server's pass and the
    // voice messages (a plain recorder: no microphone, so a recording comes out empty).
    public partial class UChatModel
    {
        private readonly Dictionary<MessageType, CommonMessage> m_messages = new Dictionary<MessageType, CommonMessage>();
        private bool m_recording;
        private MessageType m_recordType;
        private int m_recordCount;

        /// <summary>The chat server's pass (sign in code, private channel).</summary>
        public S2CChatAuthNtf ChatAuthNtf = new S2CChatAuthNtf();
        /// <summary>The last message, shown on the chat bar.</summary>
        public Cht2CChatMessageNtf QuickMessage;
        /// <summary>The guild of the last guild recruitment read (GetGuildMsg): the one to apply to.</summary>
        public long _Guildguid;
        /// <summary>The voice message played last.</summary>
        public string PlayingVoiceKey;
        /// <summary>The voice room of the house channel.</summary>
        public static string VoiceRoom;

        /// <summary>The tab of a server message type.</summary>
        public static MessageType GetTab(MessageType type)
        {
            switch (type)
            {
                case MessageType.HELP:
                case MessageType.SEEKPLAYER:
                case MessageType.WHISPER:
                case MessageType.house:
                case MessageType.lobby:
                    return MessageType.WORLD;
                default:
                    return type;
            }
        }

        /// <summary>The messages of a tab (a CommonMessage).</summary>
        public object GetMessageChannel(MessageType type)
        {
            CommonMessage channel;
            if (!m_messages.TryGetValue(type, out channel))
            {
                channel = new CommonMessage();
                m_messages[type] = channel;
            }
            return channel;
        }

        /// <summary>A message came from the chat server.</summary>
        public void AddMessage(Cht2CChatMessageNtf msg)
        {
            if (msg == null)
                return;
            MessageType type = (MessageType)msg.type;
            if (type == MessageType.SYSTEM && msg.top)
            {
                TopContent = msg;
                Messenger.Broadcast(DgMsgID.UpdateTopMessage);
            }
            ((CommonMessage)GetMessageChannel(GetTab(type))).Add(msg);
            QuickMessage = msg;
            Messenger.Broadcast(DgMsgID.UpdateMessage);
            Messenger.Broadcast(DgMsgID.UpdateQuickMessage);
        }

        /// <summary>The language key of a message type's name.</summary>
        public string GetMessageTypeName(MessageType type)
        {
            return "key_uChat_type_" + type.ToString().ToLower();
        }

        /// <summary>The text of a help message: its language item of the player's language, or its text.</summary>
        public string GetHelpMsg(Cht2CChatMessageNtf msg)
        {
            foreach (LanguageItem item in msg.language_items)
            {
                if (item.language_id == JalreRia.RegionCode.nLan)
                    return item.content;
            }
            return msg.chat_message ?? "";
        }

        /// <summary>The help text without its rich text tags (for measuring).</summary>
        public string GetPurMsg(Cht2CChatMessageNtf msg)
        {
            return StripTags(GetHelpMsg(msg));
        }

        /// <summary>
        /// A guild recruitment ("id|name|text"): the guild's name, underlined, and the text. The
        /// guild becomes the one a click on the message applies to.
        /// </summary>
        public string GetGuildMsg(Cht2CChatMessageNtf msg)
        {
            string[] parts = (msg.chat_message ?? "").Split(new[] { '|' }, 3);
            if (parts.Length < 3)
                return msg.chat_message ?? "";
            long id;
            if (long.TryParse(parts[0], out id))
                _Guildguid = id;
            return string.Format("<u>{0}</u> {1}", parts[1], parts[2]);
        }

        public string GetGuildPurMsg(Cht2CChatMessageNtf msg)
        {
            return StripTags(GetGuildMsg(msg));
        }

        private static string StripTags(string text)
        {
            return Regex.Replace(text ?? "", "<[^>]*>", "");
        }

        /// <summary>The voice room of the house channel is made.</summary>
        public static void CreateRoom(string roomId)
        {
            VoiceRoom = roomId;
        }

        public bool IsRecording()
        {
            return m_recording;
        }

        /// <summary>Starts a voice message of the type; the recorder says it started (Voice_startRecord).</summary>
        public void StartRecord(MessageType type, long userId)
        {
            m_recording = true;
            m_recordType = type;
            Messenger.Broadcast(GMsgID.Voice_startRecord);
        }

        /// <summary>
        /// Ends the voice message: the recording is uploaded under a new key and its speech turned
        /// to text (Voice_uploadDone, Voice_speechtotextDone), which the chat sends.
        /// </summary>
        public void StopRecord()
        {
            if (!m_recording)
                return;
            m_recording = false;
            string key = string.Format("voice_{0}", ++m_recordCount);
            Messenger.Broadcast<string, int>(GMsgID.Voice_uploadDone, key, (int)m_recordType);
            Messenger.Broadcast<string, string>(GMsgID.Voice_speechtotextDone, key, "");
        }

        /// <summary>Drops the voice message being recorded.</summary>
        public void CancelRecord()
        {
            m_recording = false;
        }

        /// <summary>Plays a voice message, when the speaker is on.</summary>
        public void PlayRecord(string voiceKey)
        {
            if (string.IsNullOrEmpty(voiceKey) || !GetSpeakerState())
                return;
            PlayingVoiceKey = voiceKey;
        }
    }
}
