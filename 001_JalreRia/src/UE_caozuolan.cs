/*
 * Binds a chat-input prefab's widgets to typed properties and hooks four of its buttons to
 * overridable click handlers. Create stores the root through SetObjUI, then OnCreate reads the
 * send, voice-input, emoji and label buttons and registers a click action on each. Every lookup is
 * a path relative to m_uiTrans, so nothing can be read before the root is set.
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
    public class UE_caozuolan : IMsgPipe
    {
        /// <summary>
        /// Root object given to SetObjUI; m_uiTrans holds its transform and is the base for every
        /// path lookup below.
        /// </summary>
        public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;

        private UETMPButton _btn_send;
        /// <summary>
        /// A found component is cached in the backing field, but a null result is not, so a missing
        /// child is searched for again on each read.
        /// </summary>
        public UETMPButton btn_send => _btn_send != null ? _btn_send : (_btn_send = UEGUI.UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "send"));

        private UETMPText _txt_Text;
        public UETMPText txt_Text => _txt_Text != null ? _txt_Text : (_txt_Text = UEGUI.UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "send/Text"));

        private UETMPText _txt_Placeholder;
        public UETMPText txt_Placeholder => _txt_Placeholder != null ? _txt_Placeholder : (_txt_Placeholder = UEGUI.UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "liaotian/Text Area/Placeholder"));

        private UETMPButton _btn_yuyinshuru;
        public UETMPButton btn_yuyinshuru => _btn_yuyinshuru != null ? _btn_yuyinshuru : (_btn_yuyinshuru = UEGUI.UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "yuyinshuru"));

        private UETMPButton _btn_biaoqing;
        public UETMPButton btn_biaoqing => _btn_biaoqing != null ? _btn_biaoqing : (_btn_biaoqing = UEGUI.UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "biaoqing"));

        private UEContainer _cont_tishibiaoqian;
        public UEContainer cont_tishibiaoqian => _cont_tishibiaoqian != null ? _cont_tishibiaoqian : (_cont_tishibiaoqian = UEGUI.UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "tishibiaoqian"));

        private UEButton _btn_biaoqian;
        public UEButton btn_biaoqian => _btn_biaoqian != null ? _btn_biaoqian : (_btn_biaoqian = UEGUI.UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, "tishibiaoqian/biaoqian"));

        private UETMPText _txt_shuzi_h26;
        public UETMPText txt_shuzi_h26 => _txt_shuzi_h26 != null ? _txt_shuzi_h26 : (_txt_shuzi_h26 = UEGUI.UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "tishibiaoqian/shuzi_h26"));

        /// <summary>
        /// On null input only an error is logged, and any root bound earlier stays in place.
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
        /// OnCreate runs even when SetObjUI rejected a null object, so the lookups then use
        /// whatever root was bound before, or none.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Always returns true; the result does not show whether the buttons were found.
        /// </summary>
        protected virtual bool OnCreate()
        {
            btn_send.AddClickAction(On_ClickBtn_send);
            btn_yuyinshuru.AddClickAction(On_ClickBtn_yuyinshuru);
            btn_biaoqing.AddClickAction(On_ClickBtn_biaoqing);
            btn_biaoqian.AddClickAction(On_ClickBtn_biaoqian);

            return true;
        }

        /// <summary>
        /// Empty here, like the other three handlers, so clicks do nothing unless a derived class
        /// overrides them.
        /// </summary>
        public virtual void On_ClickBtn_send(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_yuyinshuru(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_biaoqing(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_biaoqian(GameObject btnGo)
        {
        }
    }
}
