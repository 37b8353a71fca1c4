using System.Collections.Generic;
using protocol;

namespace GameModel
{
    /// <summary>Chat channels of the chat server, as the chat screens name them.</summary>
    public enum eServerChannel
    {
        eServerChannelDefault = 0,
        World = 1,
        HALL = World,
        Guild = 2,
        GUILD = Guild,
        GuildService = Guild,
        Lobby = 3,
        ChannelLobby = Lobby,
        LobbyService = Lobby,
        ChannelGroup = 4,
        queue_team = ChannelGroup,
        Channel_House = 5,
        Channel_Private = 6,
        Channel_Temp = 7,
        ECHT_TOWER = 8,
        Battle = 9,
        CAMP = 10,
        SC_SCENE = 11,
        SC_SOCIAL = 12,
        UniverseService = 13,
    }

    /// <summary>
    /// The chat state: the chat server channels entered (their channel names), the send cooldown
    /// of each message type, the voice microphone and speaker switches, and the pinned message.
    /// </summary>
    public partial class UChatModel
    {
        /// <summary>Longest voice message, in seconds.</summary>
        public const float recordingMaxTime = 30f;
        /// <summary>Seconds between two messages of a type.</summary>
        public const float SendCoolDown = 5f;

        private readonly Dictionary<eServerChannel, string> m_channels = new Dictionary<eServerChannel, string>();
        private readonly Dictionary<MessageType, float> m_coolDown = new Dictionary<MessageType, float>();
        private bool m_micOn;
        private bool m_speakerOn = true;

        /// <summary>The message pinned on top of the chat.</summary>
        public Cht2CChatMessageNtf TopContent;
        /// <summary>A quick message was sent and the next must wait.</summary>
        public bool IsQuickMessageInCD;
        /// <summary>Time (Time.time) the voice recording started.</summary>
        public float RecordingLength;

        public void SetServerChannel(eServerChannel type, string channel)
        {
            m_channels[type] = channel;
        }

        /// <summary>The channel name entered for a type, or null.</summary>
        public string GetServerChannel(eServerChannel type)
        {
            string channel;
            m_channels.TryGetValue(type, out channel);
            return channel;
        }

        public void RemoveServerChannel(eServerChannel type)
        {
            m_channels.Remove(type);
        }

        public bool IsInChatChannel(eServerChannel type)
        {
            return m_channels.ContainsKey(type);
        }

        /// <summary>A message of the type was sent: the next one waits SendCoolDown seconds.</summary>
        public void EnterCoolDownTime(MessageType type)
        {
            m_coolDown[type] = SendCoolDown;
        }

        /// <summary>Seconds left before the next message of the type; 0 when it may be sent.</summary>
        public float GetCoolDownTime(MessageType type)
        {
            float cd;
            m_coolDown.TryGetValue(type, out cd);
            return cd > 0 ? cd : 0;
        }

        /// <summary>The cooldowns by type; the chat controller counts them down.</summary>
        public Dictionary<MessageType, float> GetMsgCoolDown()
        {
            return m_coolDown;
        }

        public bool GetMicState()
        {
            return m_micOn;
        }

        public void OpenMic(bool on)
        {
            m_micOn = on;
        }

        public bool GetSpeakerState()
        {
            return m_speakerOn;
        }

        public void OpenSpeaker(bool on)
        {
            m_speakerOn = on;
        }
    }
}
