/*
 * Runs the chat screen's controller: it subscribes to global messenger events in InitCtrl and
 * connects chat-gate RPCs, chat sends and guild applications to the chat view and the chat model.
 * When the chat connection succeeds it sends an auth request, and a successful auth enters the
 * private channel using credentials from the model's auth notification. Entering a room records
 * the channel id in the model under an eServerChannel, so later sends and leaves can look it up.
 * Update runs each frame to count down message cooldowns and to watch voice recording. Voice input
 * moves through m_voiceRecordState: press, start event, then release, timeout or drag;
 * speech-to-text results are sent as chat messages that carry the voice file id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using protocol;
using Global;
using GameData;
using GameModel;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 聊天Controller
    /// </summary>
    public class UGUI_ChatCtrl : UGUIController
    {
        private float m_recordStartTime;

        /// <summary>
        /// Seconds left on the quick-message cooldown. MessageCoolDown counts it down only while
        /// the model flags the cooldown active, and resets it to 3 when it expires.
        /// </summary>
        private float m_quickMsgCD = 3;

        /// <summary>
        /// Set when a touch begins and cleared once a drag passes the cancel distance, so one drag
        /// triggers the cancel check at most once until a new touch begins.
        /// </summary>
        private bool isTouchBegan;

        /// <summary>
        /// Screen position where the tracked touch began; the drag distance in CheckTouchMoveCancel
        /// is measured from it.
        /// </summary>
        Vector2 m_touchStartPos;
        /// <summary>
        /// Recording state: a press sets WaitRecordStart, and the start-record event moves it to
        /// Recording. A release while still waiting sets Cancel, so the later start event is
        /// rejected and the recording is cancelled.
        /// </summary>
        private eVoiceRecordState m_voiceRecordState = eVoiceRecordState.None;

        /// <summary>
        /// Target user id given to OnRecordPress and reused by OnSpeechToText when the recognized
        /// text is sent.
        /// </summary>
        private Int64 m_userid = 0;

        /// <summary>
        /// Typed view cached in Show; the voice tip calls check it for null before use.
        /// </summary>
        UGUI_ChatView m_chatView;

        /// <summary>
        /// 获取本界面Controller单例 不是设计单例
        /// </summary>
        public static UGUI_ChatCtrl Instance
        {
            get
            {
                // Looks the controller up on the current UI layer on every access, so it returns
                // whatever instance that layer holds at the time.
                return UIManager.Instance().GetLayer().GetUICtrl<UGUI_ChatCtrl>();
            }
        }

        /// <summary>
        /// Every listener added here has a matching RemoveListener in Finalized with the same id,
        /// delegate and type arguments; a handler added without its pair would keep firing after
        /// this controller is finalized.
        /// </summary>
        public override void InitCtrl()
        {
            base.InitCtrl();

            Global.Messenger.AddListener(DgMsgID.NetConnectChatSucc, onConnectChatSucc);
            //Send chat msg
            Global.Messenger.AddListener(DgMsgID.UpdateQuickMessage, OnUpdateQuickMessage);
            Global.Messenger.AddListener(DgMsgID.EnterRoomChannel, OnEnterRoomChannel);
            Global.Messenger.AddListener(DgMsgID.UpdateMessage, OnUpdateContent);
            Global.Messenger.AddListener(DgMsgID.UpdateTopMessage, OnUpdateTopContent);
            Global.Messenger.AddListener<Int64, string>(DgMsgID.ShowBubbleContent, OnShowBubbleTalk);
            //语音相关
            Global.Messenger.AddListener(GMsgID.Voice_startRecord, OnStartRecord);
            Global.Messenger.AddListener<string, int>(GMsgID.Voice_uploadDone, OnUploadFileDone);
            Global.Messenger.AddListener(DgMsgID.RequestExitCityHouseServer, RequestExitRoom);
            Global.Messenger.AddListener<string, string>(GMsgID.Voice_speechtotextDone, OnSpeechToText);

        }
        public override void Finalized()
        {
            // Event
            Global.Messenger.RemoveListener(DgMsgID.NetConnectChatSucc, onConnectChatSucc);


            //Send chat msg
            Global.Messenger.RemoveListener(DgMsgID.UpdateQuickMessage, OnUpdateQuickMessage);
            Global.Messenger.RemoveListener(DgMsgID.EnterRoomChannel, OnEnterRoomChannel);
            Global.Messenger.RemoveListener(DgMsgID.UpdateMessage, OnUpdateContent);
            Global.Messenger.RemoveListener(DgMsgID.UpdateTopMessage, OnUpdateTopContent);
            Global.Messenger.RemoveListener<Int64, string>(DgMsgID.ShowBubbleContent, OnShowBubbleTalk);
            //语音相关
            Global.Messenger.RemoveListener(GMsgID.Voice_startRecord, OnStartRecord);
            Global.Messenger.RemoveListener<string, int>(GMsgID.Voice_uploadDone, OnUploadFileDone);
            Global.Messenger.RemoveListener(DgMsgID.RequestExitCityHouseServer, RequestExitRoom);
            Global.Messenger.RemoveListener<string, string>(GMsgID.Voice_speechtotextDone, OnSpeechToText);

            base.Finalized();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (viewer != null)
            {
                // The as cast yields null when the viewer is another view type, which is why the
                // voice tip code checks m_chatView before using it.
                m_chatView = viewer as UGUI_ChatView;
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Update()
        {
            base.Update();

            MessageCoolDown();

            RecordingCheck();
        }

        /// <summary>
        /// Keeps two kinds of timers: the single quick-message timer held in this class, and a
        /// per-MessageType dictionary owned by the model and decremented in place. At 60 fps the
        /// quick timer of 3 seconds clears after about 180 frames.
        /// </summary>
        private void MessageCoolDown()
        {
            if (ModelLayer.Instance.uChatModel.IsQuickMessageInCD)
            {
                m_quickMsgCD -= Time.deltaTime;
                if (m_quickMsgCD < 0.0f)
                {
                    ModelLayer.Instance.uChatModel.IsQuickMessageInCD = false;
                    m_quickMsgCD = 3;
                }
            }



            Dictionary<MessageType, float> dic = ModelLayer.Instance.uChatModel.GetMsgCoolDown();
            if (dic == null || dic.Count == 0)
                return;
            // Looping over a snapshot of the keys lets the body write dic[type] without working on
            // the live key enumeration.
            foreach (MessageType type in dic.Keys.ToList())
            {
                if (dic[type] <= 0)
                    continue;
                if (dic[type] > 0)
                {
                    // Example: a value of 0.5 with deltaTime 0.02 becomes 0.48. A value of 0.01
                    // would drop to -0.01, is clamped to 0, and is skipped from then on.
                    dic[type] -= Time.deltaTime;
                    if (dic[type] < 0)
                        dic[type] = 0f;
                }
            }

        }

        private void RecordingCheck()
        {
            // Recording checks run only while the chat view is shown and reports itself as the
            // main view.
            if (this.viewer != null && this.viewer.IsShow && (this.viewer as UGUI_ChatView).IsMainView())
            {
                if (m_voiceRecordState == eVoiceRecordState.Recording)
                    CheckRecordingTimeOut();

                // The drag check runs here even when no recording is active, so a touch that began
                // before the recording still has its start position tracked.
                CheckTouchMoveCancel();
            }
        }

        private void OnShowBubbleTalk(Int64 userid, string content)
        {
            // If any link in the city chain is missing, no entity can be looked up and the bubble
            // is dropped.
            if (null == WorldManager.Instance().m_CityGame || null == WorldManager.Instance().m_CityGame.city ||
                null == WorldManager.Instance().m_CityGame.city.entityManager)
            {
                return;
            }

            CityEntity city = WorldManager.Instance().m_CityGame.city.entityManager.GetCityEntityByPlayerID(userid);

            // The entity found for userid is passed on unchanged as the bubble target, with the
            // content and a display time of 5 seconds.
            Global.Messenger.Broadcast<object, object, float>(DgMsgID.ShowTalkBubble, city, content, 5.0f);
        }

        private void OnUpdateTopContent()
        {
            if (this.viewer != null && this.viewer is UGUI_ChatView)
            {
                (this.viewer as UGUI_ChatView).ShowTopContent();
            }
        }

        private void OnUpdateContent()
        {
            if (this.viewer != null && this.viewer is UGUI_ChatView)
            {
                (this.viewer as UGUI_ChatView).ShowCurrentMsgContent();
            }
        }

        /// <summary>
        /// First step of the chat login chain: the player id, cast to UInt64, and the verify code
        /// from ChatAuthNtf, which must already be set in the model, go to the gate's Auth call.
        /// </summary>
        public void onConnectChatSucc()
        {
            C2ChtAuthRequest pStub = new C2ChtAuthRequest();
            pStub.user_id = (UInt64)ModelLayer.Instance.playerModel.m_nPlayerID;
            pStub.verify_code = ModelLayer.Instance.uChatModel.ChatAuthNtf.verify_code;
            RpcNet.stubGateCht.Auth(RpcNet.Instance.SetCallBack(this.onC2ChtAuthResponse), pStub);
        }
        void onC2ChtAuthResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // An error stops the chain after logging, so no channel is entered.
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                LSLog.LogError(err.code.ToString() + " OnLoginGateChatResponse " + err.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("OnLoginGateChatResponse responseStub = null");
                return;
            }
            // After a successful auth, enters the private channel using the channel and passports
            // from the same ChatAuthNtf.
            this.ReqEnterRoom(eServerChannel.Channel_Private, ModelLayer.Instance.uChatModel.ChatAuthNtf.channel, ModelLayer.Instance.uChatModel.ChatAuthNtf.passport, ModelLayer.Instance.uChatModel.ChatAuthNtf.passport_ex);

        }

        void RequestExitRoom()
        {
            // Messenger handler for leaving the house server; it leaves only the house channel.
            RequestExitRoom(eServerChannel.Channel_House);
        }

        public void RequestExitRoom(eServerChannel eChannel)
        {
            // Nothing is sent when no channel id is stored for eChannel; ReqEnterRoom is what
            // stores it.
            if (ModelLayer.Instance.uChatModel.GetServerChannel(eChannel) == null)
                return;

            string channel_id = ModelLayer.Instance.uChatModel.GetServerChannel(eChannel);
            C2ChtLeaveRoomRequest req = new C2ChtLeaveRoomRequest();
            req.channel = channel_id;
            RpcNet.stubGateCht.LeaveRoom(RpcNet.Instance.SetCallBack(null), req);
        }

        void OnEnterRoomChannel()
        {
            // Enters the house channel using the chat channel and passports held by the lobby room
            // model.
            this.ReqEnterRoom(eServerChannel.Channel_House, ModelLayer.Instance.lobbyRoomModel.ChatChannel, ModelLayer.Instance.lobbyRoomModel.ChatPassport, ModelLayer.Instance.lobbyRoomModel.ChatPassportEx);
        }

        public void ReqEnterRoom(eServerChannel eChannel, string channel, Int64 password, Int64 passwordEx)
        {
            C2ChtEnterRoomRequest pStub = new C2ChtEnterRoomRequest();
            pStub.channel = channel;
            pStub.passport = password;
            pStub.passport_ex = passwordEx;
            RpcNet.stubGateCht.EnterRoom(RpcNet.Instance.SetCallBack(this.onEnterRoomResponse), pStub);

            // Stores the channel under eChannel as soon as the request is sent rather than in
            // onEnterRoomResponse; SendC2SChatMessageRequest and RequestExitRoom read it from
            // there.
            ModelLayer.Instance.uChatModel.SetServerChannel(eChannel, pStub.channel);
        }

        void onEnterRoomResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                LSLog.LogError(err.code.ToString() + " C2ChtEnterRoomRequest " + err.info);
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2ChtEnterRoomRequest responseStub = null");
                return;
            }

            // Runs after every successful entry, the private one included. It creates a voice room
            // named after the player's own lobby room voiceId only when the house channel is
            // currently set.
            if (ModelLayer.Instance.uChatModel.IsInChatChannel(eServerChannel.Channel_House))
                UChatModel.CreateRoom(ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom().voiceId.ToString());
        }

        void OnC2SChatMessageResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                // The error code is turned into display text and shown as a tip; a successful send
                // needs no further handling.
                string errText = UGUI_Prompt_TipsCtrl.Instance.GetErrorString(err.code);
                Messenger.Broadcast<string, object>(DgMsgID.MsgTipByKey, "UGUI_Prompt_TipsCtrl", errText);
                
                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError("C2SChatMessageResponse responseStub = null");
                return;
            }
        }

        public void ReqC2SGuildApplyGuildRequest(Int64 guildid)
        {
            // Counted up here and down at the start of OnC2SGuildApplyGuildResponse, so the count
            // stays balanced whatever the outcome.
            AddConnectCount();

            C2SGuildApplyGuildRequest pStub = new C2SGuildApplyGuildRequest();
            pStub.guild_id = guildid;
            pStub.op_type = 1;
            RpcNet.stubGuild.ApplyGuild(RpcNet.Instance.SetCallBack(this.OnC2SGuildApplyGuildResponse), pStub);
        }

        void OnC2SGuildApplyGuildResponse(ProtoBuf.IExtensible requestStub, ProtoBuf.IExtensible responseStub, ProtoBuf.IExtensible errorStub)
        {
            // Decremented before any check, so each return path below balances the count taken
            // when the request was sent.
            SubtractConnectCount();

            if (errorStub != null)
            {
                Error err = (Error)errorStub;
                Messenger.Broadcast<string,object>(DgMsgID.MsgTipByKey,"UGUI_Prompt_TipsCtrl", err.code);

                return;
            }

            if (responseStub == null)
            {
                LSLog.LogError(" C2SGuildApplyGuildResponse == null");
                return;
            }

            C2SGuildApplyGuildResponse res = null;
            // The cast sits inside the try, so a response of another type is logged and ignored
            // instead of throwing out of the callback.
            try
            {
                res = (C2SGuildApplyGuildResponse)responseStub;
            }
            catch (Exception ex)
            {
                LSLog.LogError(ex.Message);
                return ;
            }

            // When is_join is set, guild info is requested from the guild home controller;
            // otherwise a localized tip saying the application succeeded is shown.
            if (res.is_join)
            {
                UGUI_guildHomeCtrl.Instance.ReqC2SGuildGuildInfoRequest();
            }
            else
            {
                //申请入会成功
                string mess = GameData.DataLayer.Instance.languageData.GetLanguageText("key_apply_success");
                Messenger.Broadcast<string, object>(DgMsgID.MsgTipByKey, "UGUI_Prompt_TipsCtrl", mess);
            }
        }

        /// <summary>
        /// Text overload with an explicit sub_type and an empty voice key. The channel is left
        /// unset when the model holds no id for channel_id, and room info is attached only when the
        /// player has their own lobby room.
        /// </summary>
        public void SendC2SChatMessageRequest(string msg, eServerChannel channel_id, Int64 user_id, int chat_type ,int sub_type)
        {
            C2SChatMessageRequest pStub = new C2SChatMessageRequest();
            if(ModelLayer.Instance.uChatModel.GetServerChannel(channel_id) != null)
                pStub.channel = ModelLayer.Instance.uChatModel.GetServerChannel(channel_id);
            pStub.chat_message = msg;

            pStub.user_id = user_id;
            pStub.type = chat_type;
            pStub.sub_type = sub_type;
            pStub.voice_key = "";

            var roomInfo = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom();
            if (roomInfo != null)
            {
                protocol.LobbyRoomUnitInfo room = new protocol.LobbyRoomUnitInfo();
                room.room_id = roomInfo.lRoomId;
                room.match_id = roomInfo.nMatchId;

                pStub.lobby_room_info = room;
            }

            RpcNet.stubChat.ChatMessage(RpcNet.Instance.SetCallBack(this.OnC2SChatMessageResponse), pStub);
        }

        /// <summary>
        /// Voice overload: sub_type is fixed at 0 and voice_key comes from voiceid. A call with
        /// four arguments resolves here because the other overload requires sub_type.
        /// </summary>
        public void SendC2SChatMessageRequest(string msg, eServerChannel channel_id, Int64 user_id, int chat_type, string voiceid = "")
        {
            C2SChatMessageRequest pStub = new C2SChatMessageRequest();
            if (ModelLayer.Instance.uChatModel.GetServerChannel(channel_id) != null)
                pStub.channel = ModelLayer.Instance.uChatModel.GetServerChannel(channel_id);
            pStub.chat_message = msg;
            pStub.user_id = user_id;
            pStub.type = chat_type;
            pStub.sub_type = 0;
            pStub.voice_key = voiceid;

            var roomInfo = ModelLayer.Instance.lobbyRoomModel.GetMySelfRoom();
            if (roomInfo != null)
            {
                protocol.LobbyRoomUnitInfo room = new protocol.LobbyRoomUnitInfo();
                room.room_id = roomInfo.lRoomId;
                room.match_id = roomInfo.nMatchId;

                pStub.lobby_room_info = room;
            }
            Debug.Log(string.Format("SendC2SChatMessageRequest:{0}", voiceid));
            RpcNet.stubChat.ChatMessage(RpcNet.Instance.SetCallBack(this.OnC2SChatMessageResponse), pStub);
        }

        /// <summary>
        /// Refreshes the quick-message bar only while the viewer is shown; the cast assumes it is
        /// the chat view.
        /// </summary>
        private void OnUpdateQuickMessage()
        {
            if (this.viewer != null && this.viewer.IsShow)
            {
                (this.viewer as UGUI_ChatView).ShowBarContent();
            }
        }

        //-------------------------------------------语音处理---------------------------------//

        public void OnRecordCancel()
        {
            // Delegates straight to the model; the private CancelRecord also resets
            // m_voiceRecordState to None.
            ModelLayer.Instance.uChatModel.CancelRecord();
        }

        /// <summary>
        /// state true is a press: it starts recording in the view's current message type, or world
        /// when there is no viewer, and then waits for the start event. A release while still
        /// waiting marks Cancel; any other release goes through VoiceRecordStop.
        /// CheckRecordingTimeOut also calls this with false.
        /// </summary>
        public void OnRecordPress(bool state, Int64 userid = 0)
        {
            if (state)
            {
                Int64 userId = 0;
                // Remembered for OnSpeechToText, which sends the recognized text with this id.
                m_userid = userid;

                MessageType type = MessageType.world;
                if (this.viewer != null)
                {
                    type = (this.viewer as UGUI_ChatView).GetCurrentMsgType();
                }
                ModelLayer.Instance.uChatModel.StartRecord(type, userId);
                m_voiceRecordState = eVoiceRecordState.WaitRecordStart;
                return;
            }

            if (m_voiceRecordState == eVoiceRecordState.WaitRecordStart)
            {
                m_voiceRecordState = eVoiceRecordState.Cancel;
                return;
            }

            VoiceRecordStop();
        }

        private void VoiceRecordStop()
        {
            // RecordingLength holds the Time.time stamp set in OnStartRecord, so this is the
            // elapsed time in seconds. Starting at 10.0 and releasing at 10.8 gives 0.8, which is
            // cancelled with the too-short tip; releasing at 12.0 gives 2.0 and stops normally.
            if (Time.time - ModelLayer.Instance.uChatModel.RecordingLength <= 1)
            {
                CancelRecord();
                LSLog.LogFormat(default(LSLogTag), "录音时间过短");
                if (m_chatView != null)
                {
                    m_chatView.SetTipsContent(DataLayer.Instance.languageData.GetLanguageText("key_recording_short"));
                    if (m_chatView != null)
                        m_chatView.CloseVoiceTips();
                }
            }
            else
            {
                // A long enough recording is handed to the model to stop; the state returns to
                // None and the tip panel closes.
                ModelLayer.Instance.uChatModel.StopRecord();
                m_voiceRecordState = eVoiceRecordState.None;
                if (m_chatView != null)
                    m_chatView.CloseVoiceTips();
            }
        }

        //取消录音
        private void CancelRecord()
        {
            ModelLayer.Instance.uChatModel.CancelRecord();
            m_voiceRecordState = eVoiceRecordState.None;
        }

        /// <summary>
        /// Maps the view's message type to a channel: world to Private, house to House, lobby to
        /// Temp, and any other type keeps Private. The text is sent with fileid as the voice key,
        /// m_userid, and the message type as chat_type.
        /// </summary>
        private void OnSpeechToText(string fileid, string text)
        {
            eServerChannel eChannel = eServerChannel.Channel_Private;
            if (m_chatView.GetCurrentMsgType() == MessageType.world)
                eChannel = eServerChannel.Channel_Private;
            else if (m_chatView.GetCurrentMsgType() == MessageType.house)
                eChannel = eServerChannel.Channel_House;
            else if (m_chatView.GetCurrentMsgType() == MessageType.lobby)
                eChannel = eServerChannel.Channel_Temp;

            SendC2SChatMessageRequest(text, eChannel, m_userid, (int)m_chatView.GetCurrentMsgType(), fileid);
        }

        private void OnUploadFileDone(string _voice_key, int _msgType)
        {
            // Only logs the uploaded voice key; nothing is sent from here.
            LSLog.LogFormat(default(LSLogTag), "OnUploadFileDone:{0}", _voice_key);
        }

        void OnStartRecord()
        {
            // The start event is accepted only while the view is shown and the state is
            // WaitRecordStart. Otherwise the recording is cancelled, which covers a release that
            // arrived before the start event.
            if (this.viewer == null || !this.viewer.IsShow)
            {
                CancelRecord();
                return;
            }

            if (m_voiceRecordState != eVoiceRecordState.WaitRecordStart)
            {
                CancelRecord();
                return;
            }

            m_voiceRecordState = eVoiceRecordState.Recording;

            // Stamps the start time read by VoiceRecordStop and CheckRecordingTimeOut.
            ModelLayer.Instance.uChatModel.RecordingLength = Time.time;
            if (m_chatView != null)
            {
                m_chatView.OpenVoiceTips();
                m_chatView.SetTipsContent(DataLayer.Instance.languageData.GetLanguageText("key_cancel_recording"));
            }
        }

        void CheckRecordingTimeOut()
        {
            // Once recordingMaxTime seconds have passed, the timeout is handled as a finger
            // release, so it goes through the same length check and stop path.
            if (Time.time - ModelLayer.Instance.uChatModel.RecordingLength >= UChatModel.recordingMaxTime)
            {
                LSLog.LogFormat(default(LSLogTag), "录音时间超时");
                OnRecordPress(false);
            }
        }

        //检查手指是否移动超过指定距离，这时就判定为取消语音输入
        void CheckTouchMoveCancel()
        {
            // Only the first touch, index 0, is examined.
            if (Input.touchCount > 0)
            {
                //得到手指
                Touch touch = Input.GetTouch(0);
                if (touch.phase == TouchPhase.Began)
                {
                    m_touchStartPos = touch.position;
                    isTouchBegan = true;
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    if (!isTouchBegan) return;

                    // Screen.width / 3 is integer division: 1080 gives 360 pixels, and 1000 gives
                    // 333. A drag beyond that distance during Recording cancels the recording and
                    // closes the tip panel.
                    if (Vector2.Distance(m_touchStartPos, touch.position) > Screen.width / 3)
                    {
                        // Cleared even when not recording, so later moves in the same touch are
                        // ignored until a new Began.
                        isTouchBegan = false;
                        if (m_voiceRecordState == eVoiceRecordState.Recording)
                        {
                            CancelRecord();
                            if (m_chatView != null)
                                m_chatView.CloseVoiceTips();

                            m_voiceRecordState = eVoiceRecordState.None;
                        }
                    }
                }
            }
        }
    }
}
