/*
 * Binds one UI object. SetObjUI stores a GameObject and its transform, and each public property
 * finds a named component beneath that transform the first time it is read, then caches it in its
 * backing field. Create calls SetObjUI and then OnCreate. OnCreate reads btn_shilian and registers
 * On_ClickBtn_shilian as its click action, so the button lookup runs only after the transform has
 * been stored.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_elements : IMsgPipe
    {
        public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;
        private UETMPButton _btn_shilian;
        /// <summary>
        /// The lookup runs only while the cached field is null, so a lookup that returns null is
        /// repeated on the next read. These private fields are never cleared, so after a later
        /// SetObjUI with a different object they still return components found under the first one.
        /// </summary>
        public UETMPButton btn_shilian => _btn_shilian != null ? _btn_shilian : (_btn_shilian = m_uiTrans.FindUEComponent<UETMPButton>("shilian"));
        private UEImage _img_shilian_mask;
        public UEImage img_shilian_mask => _img_shilian_mask != null ? _img_shilian_mask : (_img_shilian_mask = m_uiTrans.FindUEComponent<UEImage>("shilian/shilian_mask"));
        private UEImage _img_rukou;
        public UEImage img_rukou => _img_rukou != null ? _img_rukou : (_img_rukou = m_uiTrans.FindUEComponent<UEImage>("shilian/rukou"));
        private UEImage _img_cmn_icon_suo_di01;
        public UEImage img_cmn_icon_suo_di01 => _img_cmn_icon_suo_di01 != null ? _img_cmn_icon_suo_di01 : (_img_cmn_icon_suo_di01 = m_uiTrans.FindUEComponent<UEImage>("shilian/cmn_icon_suo_di01"));
        private UEImage _img_cmn_icon_suo;
        public UEImage img_cmn_icon_suo => _img_cmn_icon_suo != null ? _img_cmn_icon_suo : (_img_cmn_icon_suo = m_uiTrans.FindUEComponent<UEImage>("shilian/cmn_icon_suo_di01/cmn_icon_suo"));
        private UETMPText _txt_tishi_h30_t1;
        public UETMPText txt_tishi_h30_t1 => _txt_tishi_h30_t1 != null ? _txt_tishi_h30_t1 : (_txt_tishi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("shilian/cmn_icon_suo_di01/tishi_h30_t1"));

        public virtual void SetObjUI(GameObject objUI)
        {
           if( objUI != null)
           {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
           }
           else
           {
               Debug.LogError("SetObjUI objUI == null");
           }
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            btn_shilian.AddClickAction(On_ClickBtn_shilian);
            return true;
        }
        public virtual void On_ClickBtn_shilian(GameObject btnGo)
        {
        }
    }
}
