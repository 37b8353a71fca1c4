/*
 * Wraps a chat-bar prefab, exposing its input, voice and channel widgets through lazily resolved
 * properties and wiring three buttons to click handlers. Create binds the root with SetObjUI and
 * then calls OnCreate, which reads btn_shuru, btn_bar_voice and btn_pindao and adds a click action
 * to each. All three handlers are empty virtual methods.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using DG.Tweening;
using TMPro;
using UEGUI;

namespace JalreRia
{
    public class UE_chatBar : IMsgPipe
    {
        public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;

        private UETMPButton _btn_shuru;
        public UETMPButton btn_shuru => _btn_shuru != null ? _btn_shuru : (_btn_shuru = UEGUI.UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "shuru"));

        private UETMPText _txt_QuickText;
        public UETMPText txt_QuickText => _txt_QuickText != null ? _txt_QuickText : (_txt_QuickText = UEGUI.UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "shuru/QuickText"));

        private UEButton _btn_bar_voice;
        /// <summary>
        /// The voice button sits under the QuickText label inside the input button, two levels
        /// below "shuru".
        /// </summary>
        public UEButton btn_bar_voice => _btn_bar_voice != null ? _btn_bar_voice : (_btn_bar_voice = UEGUI.UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, "shuru/QuickText/bar_voice"));

        private UETMPButton _btn_pindao;
        public UETMPButton btn_pindao => _btn_pindao != null ? _btn_pindao : (_btn_pindao = UEGUI.UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "pindao"));

        private UETMPText _txt_ChannelText;
        public UETMPText txt_ChannelText => _txt_ChannelText != null ? _txt_ChannelText : (_txt_ChannelText = UEGUI.UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "pindao/ChannelText"));

        /// <summary>
        /// A null argument logs an error and leaves m_objUI and m_uiTrans unchanged.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                return ;
            }
            Debug.LogError("SetObjUI objUI == null");
        }

        /// <summary>
        /// Calls OnCreate whether or not the root was accepted, so a valid root must already be
        /// bound for the lookups to have a base.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            btn_shuru.AddClickAction(On_ClickBtn_shuru);
            btn_bar_voice.AddClickAction(On_ClickBtn_bar_voice);
            btn_pindao.AddClickAction(On_ClickBtn_pindao);

            return true;
        }

        public virtual void On_ClickBtn_shuru(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_bar_voice(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_pindao(GameObject btnGo)
        {
        }
    }
}
