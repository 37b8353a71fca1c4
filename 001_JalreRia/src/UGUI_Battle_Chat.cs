/*
 * Wires the battle chat bar: it builds the emotion and shortcut-chat sub-panels from named
 * children of the bar object and hooks four buttons to click handlers. The chat and emotion
 * buttons switch between the two sub-panels, hiding one and toggling the other, so after either
 * click the two panels are never both open. The two voice buttons flip the mic or speaker state
 * held in the chat model and then redraw both icons through the parent's SetSprite. Show redraws
 * them too, so the icons match the model whenever the bar appears.
 */
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine;
using GameModel;
using UEGUI;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UGUI_Battle_Chat
    {
        /// <summary>
        /// 主贴图
        /// </summary>
        private GameObject m_obj;

        /// <summary>
        /// Fight-head owner; this bar and the emotion items both go through its SetSprite to load
        /// icons from atlases.
        /// </summary>
        public UGUIBattleFightHead m_parent;

        /// <summary>
        /// 子贴图 表情
        /// </summary>
        private UGUI_Battle_EmotionView m_emotionview;

        /// <summary>
        /// 子贴图 快捷聊天
        /// </summary>
        private UGUI_Battle_ShortCutChat m_shortcutchat;

        /// <summary>
        /// 聊天按钮
        /// </summary>
        private UEButton m_chatBtn;

        /// <summary>
        /// 表情按钮
        /// </summary>
        private UEButton m_emotionBtn;

        /// <summary>
        /// 话筒按钮
        /// </summary>
        private UEButton m_microBtn;

        /// <summary>
        /// Bound to the RecordBtn child and toggles the speaker state, while m_microBtn is bound to
        /// the VoiceBtn child and toggles the mic.
        /// </summary>
        private UEButton m_voiceBtn;

        public UGUI_Battle_Chat(GameObject obj, UGUIBattleFightHead parent)
        {
            this.m_obj = obj;
            this.m_parent = parent;
            // Each sub-panel receives this instance, so the emotion items can reach m_parent's
            // SetSprite and both panels can be driven from the button handlers below.
            m_emotionview = new UGUI_Battle_EmotionView(obj.FindChildGO("xuanzhebiaoqing",true), this);
            m_shortcutchat = new UGUI_Battle_ShortCutChat(obj.FindChildGO("chatShortCut",true), this);
            m_chatBtn = obj.FindChild<UEButton>("cont_grid/ChatBtn");
            m_emotionBtn = obj.FindChild<UEButton>("cont_grid/EmotionBtn");
            m_microBtn = obj.FindChild<UEButton>("cont_grid/VoiceBtn");
            m_voiceBtn = obj.FindChild<UEButton>("cont_grid/RecordBtn");

            m_chatBtn.AddClickAction(OnClickChat);
            m_emotionBtn.AddClickAction(OnClickEmotion);
            m_microBtn.AddClickAction(OnClickMicro);
            m_voiceBtn.AddClickAction(OnClickVoice);
        }

        private void OnClickChat(GameObject goBtn)
        {
            // Hides the emotion panel first, then toggles the shortcut panel, so a second Chat
            // click closes the shortcut panel again.
            m_emotionview.Hide();
            m_shortcutchat.SetVisible();
        }

        private void OnClickEmotion(GameObject goBtn)
        {
            m_shortcutchat.Hide();
            m_emotionview.SetVisible();
        }

        private void OnClickMicro(GameObject goBtn)
        {
            // Reads the current mic state and writes its negation back to the model; the icons are
            // then redrawn from the model, not from this local value.
            bool state = ModelLayer.Instance.uChatModel.GetMicState();
            ModelLayer.Instance.uChatModel.OpenMic(!state);

            SetMicAndVoice();
        }

        private void OnClickVoice(GameObject goBtn)
        {
            bool state = ModelLayer.Instance.uChatModel.GetSpeakerState();
            ModelLayer.Instance.uChatModel.OpenSpeaker(!state);

            SetMicAndVoice();
        }

        /// <summary>
        /// Redraws both voice icons from the model's current mic and speaker states, choosing the
        /// open or closed sprite in the ugui_battle atlas for each; e.g. mic on and speaker off
        /// gives icon_btn_yuyinshuru and icon_btn_guanbiyuyin.
        /// </summary>
        private void SetMicAndVoice()
        {
            if (ModelLayer.Instance.uChatModel.GetMicState())
            {
                m_parent.SetSprite(
                   m_microBtn.GetComponent<Image>(),
                   "ugui_battle", "icon_btn_yuyinshuru");
            }
            else
            {
                m_parent.SetSprite(
                   m_microBtn.GetComponent<Image>(),
                   "ugui_battle", "icon_btn_guanbiyuyinshuru");
            }

            if (ModelLayer.Instance.uChatModel.GetSpeakerState())
            {
                m_parent.SetSprite(
                    m_voiceBtn.GetComponent<Image>(),
                    "ugui_battle", "icon_btn_yuyin");
            }
            else
            {
                m_parent.SetSprite(
                    m_voiceBtn.GetComponent<Image>(),
                    "ugui_battle", "icon_btn_guanbiyuyin");
            }

        }

        /// <summary>
        /// 显示界面
        /// </summary>
        public void Show()
        {
            // With a null root, Show does nothing and the icons are left as they were.
            if (m_obj == null)
            {
                return;
            }
            m_obj.Visible();
            // Redraws the icons on every show, so they reflect the model state at the moment the
            // bar appears rather than at the last click.
            SetMicAndVoice();
        }

        /// <summary>
        /// 隐藏界面
        /// </summary>
        public void Hide()
        {
            if (m_obj == null)
            {
                return;
            }
            m_obj.Visible(false);
        }
    }
}
