/*
 * Renders one chat message as a bubble, either on the local player's side or on the other side.
 * SetMsgContent stores the message and picks the side: system and help messages and messages from
 * other players go to SetOpInfo, while messages whose sender id matches the local player go to
 * SetSelfInfo. Both fill in name, time, avatar and either a text bubble or a voice button, and cap
 * the text width at 550. Both also toggle the bubble's layout group and start a coroutine that
 * toggles it again one frame later and calls UpdateChatItemHeight. Clicking the other side's
 * bubble uses the stored message to send a guild application or a join-room request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GameData;
using GameModel;
using protocol;
using Tableload;
using TMPro;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary> 聊天Item类型 </summary>
    public class UGUI_MessageItem : UE_messageItem
    {
        private UGUI_ChatView m_parent;
        /// <summary>
        /// Voice clip key of the current message; both voice buttons play it, and an empty key
        /// marks a text message.
        /// </summary>
        private string m_voicekey;
        private VerticalLayoutGroup m_leftGroup;
        private VerticalLayoutGroup m_rightGroup;
        /// <summary>
        /// Last message passed to SetMsgContent; OnTextClick reads it to decide what a click does.
        /// </summary>
        private Cht2CChatMessageNtf m_content;
        // 动态调整宽高
        int match_id;
        TextMeshProUGUI m_widthCalc = new TextMeshProUGUI();
        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();
        private UGUI_Common_playerHead playerHead_1 = new UGUI_Common_playerHead();

        RectTransform rectTransform;
        RectTransform wode_msg_rectTransform;
        /// <summary>
        /// Bubble sizes read once in the constructor, before any message has resized them.
        /// </summary>
        public Vector2 wode_msg_sizeDelta;
        RectTransform duifang_msg_rectTransform;
        public Vector2 duifang_msg_sizeDelta;

        int MixItemHeight = 140;
        RectTransform opshuoming_rectTransform;
        RectTransform wodeshuoming_rectTransform;


        /// <summary>
        /// Waits one frame, then turns the other side's layout group off and on so it rebuilds with
        /// the new text.
        /// </summary>
        IEnumerator RightNextFrame()
        {
            yield return null;
            m_rightGroup.enabled = false;
            m_rightGroup.enabled = true;
            UpdateChatItemHeight();
            m_rightGroup.StopCoroutine(RightNextFrame());
        }
        IEnumerator LeftNextFrame()
        {
            yield return null;
            m_leftGroup.enabled = false;
            m_leftGroup.enabled = true;
            UpdateChatItemHeight();
            m_leftGroup.StopCoroutine(LeftNextFrame());
        }
        #region 进入指定房间/不再邀请
        void OnC2SLobbyJoinLobbyRoomResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // An error reply is shown as a localized tip chosen by its error code; a missing reply
            // is only logged.
            if (errorStub != null)
            {
                Error stub = (Error)errorStub;
                string errorstr = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(stub.code);
                Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_TIPS_MSG, "UGUI_Prompt_TipsCtrl", errorstr);
                return;
            }
            if (responseStub == null)
            {
                LSLog.LogError("C2SLevelTeamAllInfoResponse is Null");
                return;
            }
            C2SLobbyJoinLobbyRoomResponse m_response = (C2SLobbyJoinLobbyRoomResponse)responseStub;
        }
        void OnTextClick(GameObject go)
        {
            if (m_content == null)
            {
                return;
            }
            //公会申请
            if (m_content.sub_type == (int)MsgSubType.GUILD_APPLY)
            {
                // The guild id comes from the chat model's stored guild, not from the clicked
                // message.
                UGUI_ChatCtrl.Instance.ReqC2SGuildApplyGuildRequest(ModelLayer.Instance.uChatModel._Guildguid);
            }
            else
            {
                // Messages without room info do nothing when clicked.
                if (m_content.lobby_room_info == null)
                { return; }
                C2SLobbyJoinLobbyRoomRequest stub = new C2SLobbyJoinLobbyRoomRequest();
                stub.room_id = m_content.lobby_room_info.room_id;
                // The request carries both the room id and the matchmaking id from the message.
                stub.matchmaking_id=m_content.lobby_room_info.match_id;
                // The reply comes back in OnC2SLobbyJoinLobbyRoomResponse.
                RpcNet.stubLobby.JoinLobbyRoom(RpcNet.Instance.SetCallBack(OnC2SLobbyJoinLobbyRoomResponse), stub, null);
            }
        }
        #endregion

        public override void On_ClickBtn_yuyin(GameObject btnGo)
        {
            ModelLayer.Instance.uChatModel.PlayRecord(m_voicekey);
        }
        public override void On_ClickBtn_opyuyin(GameObject btnGo)
        {
            ModelLayer.Instance.uChatModel.PlayRecord(m_voicekey);
        }

        public UGUI_MessageItem(GameObject obj, UGUI_ChatView parent)
        {
            base.Create(obj);
            // The left group belongs to the self bubble and the right group to the other side's
            // bubble; the coroutines and setters use them in that pairing.
            m_leftGroup = img_wode_liaotiandi.GetComponent<VerticalLayoutGroup>();
            m_rightGroup = img_duifang_liaotiandi.GetComponent<VerticalLayoutGroup>();
            m_parent = parent;
            // Only the other side's bubble reacts to clicks.
            img_duifang_liaotiandi.AddClickAction(OnTextClick);
            rectTransform = m_uiTrans.GetComponent<RectTransform>();
            wode_msg_rectTransform = img_wode_liaotiandi.GetComponent<RectTransform>();
            wode_msg_sizeDelta = wode_msg_rectTransform.sizeDelta;
            duifang_msg_rectTransform = img_duifang_liaotiandi.GetComponent<RectTransform>();
            duifang_msg_sizeDelta = duifang_msg_rectTransform.sizeDelta;
            opshuoming_rectTransform = txt_opshuoming_h28.GetComponent<RectTransform>();
            wodeshuoming_rectTransform = txt_shuoming_h28.GetComponent<RectTransform>();

            playerHead.Create(cont_player_yuan_xinxi.gameObject);
            playerHead_1.Create(cont_player_yuan_xinxi_1.gameObject);
        }

        /// <summary>
        /// 设置接近他人消息
        /// </summary>
        /// <param name="content"></param>
        private void SetOpInfo(Cht2CChatMessageNtf content)
        {
            Visible(cont_wode, false);
            Visible(cont_duifang, true);
            // The delayed relayout runs on the other side's container, since the self container
            // was just hidden.
            cont_duifang.StartCoroutine(RightNextFrame());
            m_voicekey = content.voice_key;
            DateTime resultTime = TimeUtil.ConvertIntDateTime(content.timestamp);
            // No voice key means a text bubble; otherwise only the voice button and the message
            // text beside it are shown.
            if (string.IsNullOrEmpty(content.voice_key))
            {
                Visible(img_duifang_liaotiandi, true);
                Visible(btn_opyuyin, false);

                if (content.type == (int)MessageType.HELP)
                {
                    string OP_shuoming = ModelLayer.Instance.uChatModel.GetHelpMsg(content);
                    // The width is measured on GetPurMsg's text, while the bubble shows
                    // GetHelpMsg's text.
                    var txt_msgWidth = txt_opshuoming_h28.Text.GetPreferredValues(ModelLayer.Instance.uChatModel.GetPurMsg(content));
                    // Text wider than 550 gets a fixed 550 by 82 box that wraps; narrower text
                    // keeps its preferred width. For example, a measured width of 720 gives a 550
                    // box, while 300 leaves the box at 300.
                    if (txt_msgWidth.x > 550)
                    {
                        txt_opshuoming_h28.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
                        opshuoming_rectTransform.SetUISize(new Vector2(550, 82));
                    }
                    else
                    {
                        txt_opshuoming_h28.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
                    }

                    txt_opshuoming_h28.text = OP_shuoming;
                }
                else if (content.type == (int)MessageType.GUILD && content.sub_type == (int)MsgSubType.GUILD_APPLY)
                {
                    string OP_shuoming = ModelLayer.Instance.uChatModel.GetGuildMsg(content);
                    // Guild applications follow the same rule but measure GetGuildPurMsg's text.
                    var txt_msgWidth = txt_opshuoming_h28.Text.GetPreferredValues(ModelLayer.Instance.uChatModel.GetGuildPurMsg(content));
                    if (txt_msgWidth.x > 550)
                    {
                        txt_opshuoming_h28.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
                        opshuoming_rectTransform.SetUISize(new Vector2(550, 82));
                    }
                    else
                    {
                        txt_opshuoming_h28.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
                    }

                    txt_opshuoming_h28.text = OP_shuoming;
                }
                else
                {
                    var txt_msgWidth = txt_opshuoming_h28.Text.GetPreferredValues(content.chat_message);
                    if (txt_msgWidth.x > 550)
                    {
                        txt_opshuoming_h28.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
                        // Plain messages fix only the width at 550 and keep the current height.
                        opshuoming_rectTransform.sizeDelta=new Vector2(550, opshuoming_rectTransform.sizeDelta.y);
                    }
                    else
                    {
                        txt_opshuoming_h28.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
                    }

                    txt_opshuoming_h28.text = content.chat_message;
                }
                // Turning the group off and on makes it rebuild now with the new text; the
                // coroutine repeats this a frame later.
                m_rightGroup.enabled = false;
                m_rightGroup.enabled = true;
            }
            else
            {
                Visible(btn_opyuyin, true);
                Visible(img_duifang_liaotiandi, false);
                txt_otherspeechText.text = content.chat_message;
            }
            // Shown as hours and minutes of the converted timestamp.
            txt_optime_h22.text = resultTime.ToString("HH:mm");
            if (content.player_info != null)
            {
                txt_opname_h26.text = content.player_info.nickName;
                HeroTplData tplData = DataLayer.Instance.entityTempData.GetheroTempData(content.player_info.master_show_info.image);
                // The avatar sprite is set only when the hero template exists; the player head is
                // set up either way.
                if (tplData != null)
                { m_parent.SetSprite(img_opIcon, "characteravatar_atlas", tplData.stricon); }
                playerHead_1.InitView(content.player_info.master_show_info,m_parent);
            }
            else
            {
                // Without a sender, the localized channel name stands in the name field.
                txt_opname_h26.text = DataLayer.Instance.languageData.GetLanguageText(ModelLayer.Instance.uChatModel.GetMessageTypeName((MessageType)content.type));
            }

        }
        /// <summary>
        /// 设置自己的消息
        /// </summary>
        /// <param name="content"></param>
        private void SetSelfInfo(Cht2CChatMessageNtf content)
        {
            Visible(cont_wode, true);
            Visible(cont_duifang, false);
            // A missing player_info stops here, with the self container shown but its texts
            // unchanged.
            cont_wode.StartCoroutine(LeftNextFrame());
            m_voicekey = content.voice_key;
            if (content.player_info == null)
            {
                return;
            }
            txt_name_h26.text = content.player_info.nickName;
            if (string.IsNullOrEmpty(content.voice_key))
            {
                Visible(img_wode_liaotiandi, true);
                Visible(btn_yuyin, false);
                // The width is measured on chat_message even when a guild application shows
                // GetGuildMsg's text instead.
                var txt_msgWidth = txt_shuoming_h28.Text.GetPreferredValues(content.chat_message);
                if(txt_msgWidth.x>550)
                {
                    txt_shuoming_h28.GetComponent<ContentSizeFitter>().horizontalFit=ContentSizeFitter.FitMode.Unconstrained;
                    // Over 550, the width is fixed at 550 and the height kept, as on the other
                    // side.
                    wodeshuoming_rectTransform.sizeDelta=new Vector2(550, wodeshuoming_rectTransform.sizeDelta.y);
                }
                else
                {
                    txt_shuoming_h28.GetComponent<ContentSizeFitter>().horizontalFit=ContentSizeFitter.FitMode.PreferredSize;
                }
                if (content.type == (int)MessageType.GUILD && content.sub_type == (int)MsgSubType.GUILD_APPLY)
                {
                    string OP_shuoming = ModelLayer.Instance.uChatModel.GetGuildMsg(content);
                    txt_shuoming_h28.text = OP_shuoming;
                }
                else
                {
                    txt_shuoming_h28.text = content.chat_message;
                }
                m_leftGroup.enabled = false;
                m_leftGroup.enabled = true;

            }
            else
            {
                Visible(img_wode_liaotiandi, false);
                Visible(btn_yuyin, true);
                txt_selfspeechText.text = content.chat_message;
            }
            DateTime resultTime = TimeUtil.ConvertIntDateTime(content.timestamp);
            txt_time_h22.text = resultTime.ToString("HH:mm");
            // player_info was checked above; its master_show_info supplies the avatar image id.
            HeroTplData tplData = DataLayer.Instance.entityTempData.GetheroTempData(content.player_info.master_show_info.image);
            if (tplData != null)
            { m_parent.SetSprite(img_icon, "characteravatar_atlas", tplData.stricon); }
            playerHead.InitView(content.player_info.master_show_info,m_parent);
            
        }
        /// <summary>
        /// 设置item内容
        /// </summary>
        /// <param name="msg"></param>
        public void SetMsgContent(Cht2CChatMessageNtf msg)
        {
            // A null message is ignored, and the previous content stays.
            if (msg == null) { return; }
            m_content = msg;
            // System and help messages always use the other side, whoever sent them.
            if (msg.type == (int)MessageType.SYSTEM || msg.type == (int)MessageType.HELP)
            {
                SetOpInfo(msg);
                // Untemplated messages then replace the bubble text with the language item for the
                // client's region. The last matching item wins, and with no match SetOpInfo's text
                // stays.
                if (msg.template_id == 0)
                {
                    for (int i = 0; i < msg.language_items.Count; i++)
                    {
                        if (RegionCode.nLan == msg.language_items[i].language_id)
                        {
                            txt_opshuoming_h28.text = msg.language_items[i].content;
                        }
                    }
                    return;
                }
            }
            else
            {
                // Other channels need a sender; without one, the item is not updated at all.
                if (msg.player_info == null) { return; }
                // A sender user id equal to the local player id puts the message on the self side.
                if (msg.player_info.user_id == ModelLayer.Instance.playerModel.m_nPlayerID)
                {
                    SetSelfInfo(msg);
                }
                else
                {
                    SetOpInfo(msg);
                }

            }

        }

        /// <summary>
        /// 过高重新设置
        /// </summary>
        /// <returns></returns>
        public bool UpdateChatItemHeight()
        {
            // Called by both coroutines after the relayout; it returns true and changes no sizes.
            return true;
        }
    }

}
