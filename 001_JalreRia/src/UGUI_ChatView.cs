/*
 * Implements a chat window on top of UE_ugui_chat, with a sliding channel panel, tab buttons and a
 * recycled message list. Create builds the child views on their containers and registers
 * ScrollCellIndex as the list's cell callback. A tab click, or OpenMainChat, goes through
 * ShowMessageTab. ShowMessageTab sets m_msgType, updates the highlights, input bar and system
 * alert, then reloads that channel's messages from the chat model into m_currentMsgList. The
 * scroll view fills its cells from that list. m_isOpen follows the panel's tween state, and Update
 * drives the input bar and the voice-recording timer every frame.
 */
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_ChatView : UE_ugui_chat
    {
        private UGUI_ChatBarView m_chatBarView;
        private UGUI_ChatInputView m_inputBarView;
        private UGUI_EmotionView m_emotionView;
        private UGUI_ChatSystemAlertView m_chatSystemAlertView;
        private UGUI_VoiceView m_voiceView;
        private GameModel.MessageType m_msgType;
        /// <summary>
        /// True from OpenMainChat until On_ClickBtn_tishijian runs. While it is false,
        /// ShowCurrentMsgContent returns without reloading the list.
        /// </summary>
        private bool m_isOpen = false;
        private UETweenPosition m_tweenLeft;
        /// <summary>
        /// Backing data for the recycled scroll view. Every refresh replaces it with the current
        /// channel's messages, and the idx passed to ScrollCellIndex indexes into it.
        /// </summary>
        private List<protocol.Cht2CChatMessageNtf> m_currentMsgList = new List<protocol.Cht2CChatMessageNtf>();
        /// <summary>
        /// Keyed by the cell GameObject's instance ID, so each recycled cell object gets one
        /// UGUI_MessageItem that is reused for whatever index it shows.
        /// </summary>
        private Dictionary<int, UGUI_MessageItem> msgDic = new Dictionary<int, UGUI_MessageItem>();
        private GameModel.ChatScene m_chatScene;

        public GameModel.MessageType GetCurrentMsgType()
        {
            return m_msgType;
        }

        public bool IsMainView()
        {
            return m_isOpen;
        }

        public void InsertEmotionContent(string content)
        {
            if (m_inputBarView == null)
                return;
            m_inputBarView.SetSendContent(content);
            // OpenEmotion flips the panel's active state, so an open emotion panel closes once the
            // content has been inserted.
            OpenEmotion();
        }

        public void OpenEmotion()
        {
            cont_xuanzhebiaoqing.Visible(!cont_xuanzhebiaoqing.gameObject.activeSelf);
        }

        public void OpenMainChat(GameModel.MessageType _mType)
        {
            // m_tweenLeft is assigned only in Create. Before that, this returns without changing
            // m_isOpen or the tab.
            if (m_tweenLeft == null)
                return;
            m_isOpen = true;
            // Lets btn_tishijian receive clicks while the panel is out, so On_ClickBtn_tishijian
            // can slide it back.
            btn_tishijian.GetComponent<UnityEngine.UI.Image>().raycastTarget = true;
            m_tweenLeft.PlayForward();
            // Runs after m_isOpen is set to true. If the order were reversed,
            // ShowCurrentMsgContent would return early and the list would stay stale.
            ShowMessageTab(_mType);
        }

        public void ShowBarContent()
        {
            if (m_chatBarView == null)
                return;
            m_chatBarView.SetBarContent();
        }

        // 聊天主界面底部弹出
        void ShowChatBar()
        {
            m_chatBarView.SetBarPosition(m_chatScene);
        }

        #region UI按钮点击
        public override void On_ClickBtn_gonghui_1(GameObject btnGo)
        {
            ShowMessageTab(GameModel.MessageType.GUILD);
        }

        public override void On_ClickBtn_xitong_1(GameObject btnGo)
        {
            ShowMessageTab(GameModel.MessageType.SYS);
        }

        public override void On_ClickBtn_shijie_1(GameObject btnGo)
        {
            ShowMessageTab(GameModel.MessageType.WORLD);
        }

        public override void On_ClickBtn_zudui_1(GameObject btnGo)
        {
            ShowMessageTab(GameModel.MessageType.TEAM);
        }

        public override void On_ClickBtn_dangqian_1(GameObject btnGo)
        {
            ShowMessageTab(GameModel.MessageType.NEAR);
        }

        public override void On_ClickBtn_xiaodui_1(GameObject btnGo)
        {
            ShowMessageTab(GameModel.MessageType.JUN_TUAN);
        }

        public override void On_ClickBtn_tishijian(GameObject btnGo)
        {
            if (m_tweenLeft == null)
                return;
            // Stops the button from catching raycasts once the panel is closing. Hide passes null
            // here because btnGo is not read.
            btn_tishijian.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            m_tweenLeft.PlayReverse();
            m_isOpen = false;
        }
        #endregion

        public override bool Create()
        {
            // The child views and the cell callback are set up before base.Create runs.
            m_tweenLeft = cont_leftPt.GetComponent<UETweenPosition>();
            m_chatBarView = new UGUI_ChatBarView(cont_chatBar.gameObject, this);
            m_inputBarView = new UGUI_ChatInputView(cont_caozuolan.gameObject, this);
            m_emotionView = new UGUI_EmotionView(cont_xuanzhebiaoqing.gameObject, this);
            m_chatSystemAlertView = new UGUI_ChatSystemAlertView(cont_SystemAlert.gameObject, this);
            m_voiceView = new UGUI_VoiceView(cont_yuyintishi.gameObject, this);
            lscv_ContentScrollView.SetItemCall(ScrollCellIndex);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // With a null arg the view is shown, but the chat scene and bar position keep their
            // previous values.
            if (arg == null)
                return;
            btn_tishijian.GetComponent<UnityEngine.UI.Image>().raycastTarget = false;
            // arg must be a boxed GameModel.ChatScene. Any other type throws InvalidCastException.
            m_chatScene = (GameModel.ChatScene)arg;
            ShowChatBar();
        }

        public override void Hide()
        {
            // Hiding always slides the panel closed first, which also clears m_isOpen.
            On_ClickBtn_tishijian(null);
            base.Hide();
        }

        public override void Update()
        {
            base.Update();
            if (m_inputBarView != null)
                m_inputBarView.Update();
            // The elapsed recording time is refreshed every frame, but only while the voice tips
            // container is active.
            if (cont_yuyintishi.gameObject.activeSelf)
            {
                UpdateVoiceTips();
            }
        }

        void SetInputBar(bool isShow)
        {
            cont_caozuolan.Visible(isShow);
            // The limit text key is built from the enum's numeric value. For example, a type with
            // value 3 gives "key_Zone3_Limit".
            txt_shuoming_h30.text = GameData.DataLayer.Instance.languageData.GetLanguageText(string.Format("key_Zone{0}_Limit", (int)m_msgType));
            cont_wufafayan.Visible(!isShow);
        }

        void ScrollCellIndex(GameObject go, int idx)
        {
            // An index at or beyond the list count leaves the cell's previous content in place.
            if (idx < m_currentMsgList.Count)
            {
                var data = m_currentMsgList[idx];
                UGUI_MessageItem item;
                if (!msgDic.TryGetValue(go.GetInstanceID(), out item))
                {
                    item = new UGUI_MessageItem(go, this);
                    msgDic.Add(go.GetInstanceID(), item);
                }
                item.SetMsgContent(data);
            }
        }

        public void ShowTopContent()
        {
            if (GameModel.ModelLayer.Instance.uChatModel.TopContent == null)
                return;
            if (m_chatSystemAlertView == null)
                return;
            m_chatSystemAlertView.SetAlertContent(GameModel.ModelLayer.Instance.uChatModel.TopContent);
            // The alert content is always updated, but it is only visible on the SYS tab.
            if (m_msgType != GameModel.MessageType.SYS)
                m_chatSystemAlertView.Hide();
            else
                m_chatSystemAlertView.Show();
        }

        void ScrollDrag()
        {
            var channel = GameModel.ModelLayer.Instance.uChatModel.GetMessageChannel(m_msgType) as GameModel.CommonMessage;
            m_currentMsgList = channel.GetMessages();
            m_currentMsgList.Sort(delegate (protocol.Cht2CChatMessageNtf x, protocol.Cht2CChatMessageNtf y)
            {
                // Comparing y to x sorts newest first, which is the reverse of the order used in
                // ShowCurrentMsgContent.
                return y.timestamp.CompareTo(x.timestamp);
            });
            lscv_ContentScrollView.itemCount = m_currentMsgList.Count;
            lscv_ContentScrollView.RefreshCells();
        }

        public void ShowCurrentMsgContent(bool isTabShow = false)
        {           
            if (!m_isOpen)
                return;
            var channel = GameModel.ModelLayer.Instance.uChatModel.GetMessageChannel(m_msgType) as GameModel.CommonMessage;
            m_currentMsgList = channel.GetMessages();
            m_currentMsgList.Sort(delegate (protocol.Cht2CChatMessageNtf x, protocol.Cht2CChatMessageNtf y)
            {
                // Sorts oldest first by timestamp. RefillCells(0) then rebuilds the visible cells
                // starting from index 0.
                return x.timestamp.CompareTo(y.timestamp);
            });
            lscv_ContentScrollView.itemCount = m_currentMsgList.Count;
            lscv_ContentScrollView.RefillCells(0);
        }

        void SetMessageTabHilight(GameModel.MessageType _mType)
        {
            // Exactly one highlight is shown when _mType matches one of the six tabs.
            cont_xitong_highlight.Visible(_mType == GameModel.MessageType.SYS);
            cont_shijie_highlight.Visible(_mType == GameModel.MessageType.WORLD);
            cont_zudui_highlight.Visible(_mType == GameModel.MessageType.TEAM);
            cont_dangqian_highlight.Visible(_mType == GameModel.MessageType.NEAR);
            cont_xiaodui_highlight.Visible(_mType == GameModel.MessageType.JUN_TUAN);
            cont_gonghui_highlight.Visible(_mType == GameModel.MessageType.GUILD);
        }

        void ShowMessageTab(GameModel.MessageType _mType)
        {
            m_msgType = _mType;
            SetMessageTabHilight(_mType);
            // Set before SetInputBar, which reads m_msgType when building the limit text key.
            m_inputBarView.SetMsgType(_mType);
            // In the ECHT_TOWER channel, only the JUN_TUAN tab gets the input bar. Otherwise
            // WORLD, NEAR and GUILD get it. SYS and TEAM never do, and show cont_wufafayan
            // instead.
            if (GameModel.ModelLayer.Instance.uChatModel.IsInChatChannel(GameModel.eServerChannel.ECHT_TOWER))
                SetInputBar(GameModel.MessageType.JUN_TUAN == _mType);
            else
                SetInputBar(GameModel.MessageType.WORLD == _mType || GameModel.MessageType.NEAR == _mType|| GameModel.MessageType.GUILD==_mType);
            if (_mType == GameModel.MessageType.SYS && GameModel.ModelLayer.Instance.uChatModel.TopContent != null)
            {
                m_chatSystemAlertView.SetAlertContent(GameModel.ModelLayer.Instance.uChatModel.TopContent);
                m_chatSystemAlertView.Show();
            }
            else
            {
                m_chatSystemAlertView.Hide();
            }
            // This reload only takes effect when m_isOpen is true. Tab clicks while the panel is
            // closed still update the tab state.
            ShowCurrentMsgContent(true);
        }

        public void UpdateVoiceTips()
        {
            if (m_voiceView == null)
                return;
            // Subtracts RecordingLength from Time.time and truncates the result to int. For
            // example, 12.7 − 10.2 = 2.5 becomes 2 before formatting.
            string time = GameData.TimeUtil.formatLongToChineseTimeMin((int)(Time.time - GameModel.ModelLayer.Instance.uChatModel.RecordingLength));
            m_voiceView.UpdateTick(time);
        }

        public void SetTipsContent(string content)
        {
            if (m_voiceView == null)
                return;
            m_voiceView.SetTipsContent(content);
        }

        public void OpenVoiceTips()
        {
            if (m_voiceView == null)
                return;
            m_voiceView.Show();
        }

        public void CloseVoiceTips()
        {
            if (m_voiceView == null)
                return;
            m_voiceView.Hide();
        }
    }
}
