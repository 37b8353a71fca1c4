/*
 * Handles the chat input row: text entry capped by UTF-8 byte size, emoji insertion, voice
 * recording, sending, and a send button that shows the cooldown. The parent chat view sets the
 * channel with SetMsgType and, for whispers, the target with SetPlayerInfo. On_ClickBtn_send maps
 * that channel to a server channel, hands the text to the chat controller, clears the field and
 * starts the channel's cooldown in the chat model. Update reads that cooldown on each call to grey
 * the send button and count down on its label.
 */
using System;
using System.Text;
using GameModel;
using GameData;
using protocol;
using TMPro;
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_ChatInputView : UE_caozuolan
    {
        private MessageType m_msgType;
        private PlayerInfo m_playerInfo;
        private TMP_InputField m_inputText;
        private UGUI_ChatView m_parent;
        /// <summary>
        /// Maximum input size in UTF-8 bytes, not characters: 80 bytes hold 80 ASCII letters but
        /// only 26 three-byte CJK characters.
        /// </summary>
        private int InputLminit=80;
        public UGUI_ChatInputView(GameObject obj, UGUI_ChatView parent)
        {
            base.Create(obj);
            btn_yuyinshuru.AddPointerDownAction(OnClickVoiceDown);
            btn_yuyinshuru.AddPointerUpAction(OnClickVoiceUp);

            m_parent = parent;
            m_inputText = obj.FindChild<TMP_InputField>("liaotian");
            m_inputText.onValueChanged.AddListener(OnInputFieldChanged);
        }
        private void OnInputFieldChanged(string value)
        {
            // The check counts bytes, so typing or pasting past the limit is trimmed at once.
            if (System.Text.Encoding.UTF8.GetByteCount(value)> InputLminit)
            {
                string truncatedValue = TruncateTextByUTF8Bytes(value, InputLminit);
                // The listener is removed while the trimmed text is written back, so the
                // assignment does not call this handler again; the caret then moves to the end.
                m_inputText.onValueChanged.RemoveListener(OnInputFieldChanged);
                m_inputText.text = truncatedValue;
                m_inputText.caretPosition = m_inputText.text.Length;
                m_inputText.onValueChanged.AddListener(OnInputFieldChanged);

            }
        }
        private string TruncateTextByUTF8Bytes(string text, int byteLimit)
        {
            byte[] utf8Bytes = Encoding.UTF8.GetBytes(text);

            if (utf8Bytes.Length <= byteLimit)
            {
                return text; // 如果长度在限制范围内，直接返回原文本
            }
            int cut = byteLimit;
            // The index is valid because the text is longer than the limit here. Bytes of the form
            // 10xxxxxx continue a multi-byte character, so the cut moves back until it sits on a
            // character's first byte and no character is split. Example: limit 80 and 27
            // three-byte characters (81 bytes): bytes 80 and 79 are continuation bytes, the cut
            // stops at 78, and 26 whole characters remain.
            while (cut > 0 && (utf8Bytes[cut] & 0xC0) == 0x80)
            {
                cut--;
            }
            byte[] truncatedBytes = new byte[cut];
            Array.Copy(utf8Bytes, truncatedBytes, cut);
            return Encoding.UTF8.GetString(truncatedBytes);
        }
        #region 发送内容
        /// <summary>
        /// 设置表情显示图标
        /// </summary>
        /// <param name="content"></param>
        public void SetSendContent(string content)
        {
            // Appends a TextMeshPro sprite tag naming the emoji; the tag's own bytes count toward
            // the limit.
            string sendContent = string.Format("{0}<sprite name={1}>", m_inputText.text, content);
            // If the result would exceed the limit, the emoji is dropped and the field is left
            // unchanged.
            if(System.Text.Encoding.UTF8.GetByteCount(sendContent)> InputLminit)
            {
                return;
            }
            m_inputText.text = sendContent;
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 点击提示标签
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_biaoqian(GameObject btnGo)
        {
            Visible(cont_tishibiaoqian, false);
            // Hides the new-message tag and has the parent show the current channel's messages.
            m_parent.ShowCurrentMsgContent(true);
        }

        /// <summary>
        /// 打开表情界面
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_biaoqing(GameObject btnGo)
        {
            m_parent.OpenEmotion();
        }

        //按下语音按钮
        private void OnClickVoiceDown()
        {
            // Without a whisper target, recording starts with player id 0.
            long targetPlayerId = m_playerInfo == null ? 0 : m_playerInfo.player_id;
            UGUI_ChatCtrl.Instance.OnRecordPress(true, targetPlayerId);
        }
        //抬起语音按钮
        private void OnClickVoiceUp()
        {
            UGUI_ChatCtrl.Instance.OnRecordPress(false, 0);
        }
        //发送按钮
        public override void On_ClickBtn_send(GameObject btnGo)
        {
            // While this channel is still cooling down, the click does nothing.
            if (ModelLayer.Instance.uChatModel.GetCoolDownTime(m_msgType) > 0)
            {
                return;
            }

            string sendContent = m_inputText.text;
            if (string.IsNullOrEmpty(sendContent))
            {
                string key = DataLayer.Instance.languageData.GetLanguageText("key_chatMsg_null");
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_TIPS_MSG, "UGUI_Prompt_TipsCtrl", key);
                return;
            }
            eServerChannel type = eServerChannel.Lobby;
            long playerId = 0;//目标玩家Id
            // Guild, local hall and help messages go to the guild service, seek-player to the
            // lobby service, and match-room to the universe service. Everything else, whispers
            // included, goes to the lobby.
            if (m_msgType == MessageType.GUILD || 
                m_msgType == MessageType.LOCALHALLCHAT || 
                m_msgType == MessageType.HELP)
            {
                type = eServerChannel.GuildService;
            }
            else if (m_msgType == MessageType.SEEKPLAYER)
            {
                type = eServerChannel.LobbyService;
            }
            else if (m_msgType == MessageType.MATCHROOM)
            {
                type = eServerChannel.UniverseService;
            }
            else if (m_msgType == MessageType.WHISPER)
            {
                type = eServerChannel.Lobby;
                // Only whispers carry a target id; every other channel sends 0.
                if (m_playerInfo != null)
                    playerId = m_playerInfo.player_id;
            }
            else
            {
                type = eServerChannel.Lobby;
            }
            UGUI_ChatCtrl.Instance.SendC2SChatMessageRequest(sendContent, type, playerId, (int)m_msgType);
            m_inputText.text = string.Empty;
            m_inputText.placeholder.enabled = true;

            // The cooldown starts after the request is handed off, so from the next Update call
            // the button turns grey and counts down.
            ModelLayer.Instance.uChatModel.EnterCoolDownTime(m_msgType);
        }

        public void Update()
        {
            // With no cooldown, the button is grey only while the field is empty, and the label
            // shows the localized send text.
            float cd = ModelLayer.Instance.uChatModel.GetCoolDownTime(m_msgType);
            if (cd <= 0)
            {
                if (string.IsNullOrEmpty(m_inputText.text))
                {
                    btn_send.SetGray(true, false);
                }
                else
                {
                    btn_send.SetGray(false);
                }
                txt_Text.text =DataLayer.Instance.languageData.GetLanguageText("key_uChat_Send");
                return;
            }
            btn_send.SetGray(true, false);
            // Under one second the countdown shows one decimal (0.4 shows "0.4"); from one second
            // up it is rounded to whole seconds (3.6 shows "4").
            if (cd < 1)
            {
                txt_Text.text = cd.ToString("f1");
            }
            else
            {
                txt_Text.text = cd.ToString("f0");
            }
        }
        #endregion

        #region 刷新逻辑

        private void CheckSendState()
        {
            btn_send.SetGray(string.IsNullOrEmpty(m_inputText.text));
        }

        #endregion

        /// <summary>
        /// 设置发送消息类型
        /// </summary>
        /// <param name="_mType"></param>
        public void SetMsgType(MessageType _mType)
        {
            m_msgType = _mType;
        }

        /// <summary>
        /// 设置接收玩家数据
        /// </summary>
        /// <param name="playerInfo"></param>
        public void SetPlayerInfo(PlayerInfo playerInfo)
        {
            // A null argument leaves the previous target in place, so whispers keep going to the
            // last player set.
            if (playerInfo == null)
            {
                return;
            }
            m_playerInfo = playerInfo;
        }

        /// <summary>
        /// 发送新消息提示
        /// </summary>
        /// <param name="newsNums"></param>
        public void ShowNew(int newsNums)
        {
            // Counts above 99 are capped in the label: 150 shows "99+News" and 5 shows "5+News";
            // zero or less hides the tag.
            if (newsNums > 0)
            {
                Visible(cont_tishibiaoqian, true);
                if (newsNums > 99)
                {
                    txt_shuzi_h26.text = "99+News";
                }
                else
                {
                    txt_shuzi_h26.text = string.Format("{0}+News", newsNums);
                }

            }
            else
            {
                Visible(cont_tishibiaoqian, false);
            }
        }




    }



}
