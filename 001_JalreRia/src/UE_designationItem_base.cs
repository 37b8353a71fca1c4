/*
 * Wraps one designation item view: after SetObjUI binds a root GameObject, each property finds a
 * named child (a button, images, containers and a sign text) under it on first access and keeps
 * it. Create binds the root and then runs OnCreate, which attaches the cmn_bg button's click to
 * On_ClickBtn_cmn_bg. That method is an empty virtual that subclasses can override.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
    public class UE_designationItem_base : IMsgPipe
    {
        /// <summary>
        /// Root bound by SetObjUI. Its transform, m_uiTrans, is where every getter starts its
        /// search.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;

        private UETMPButton _btn_cmn_bg;
        /// <summary>
        /// Find-once getter, like every property in this class: a successful lookup is stored and
        /// reused, and while the stored value is null each access searches again.
        /// </summary>
        public UETMPButton btn_cmn_bg
        {
            get
            {
                if (_btn_cmn_bg == null)
                {
                    _btn_cmn_bg = m_uiTrans.FindUEComponent<UETMPButton>("cmn_bg");
                }
                return _btn_cmn_bg;
            }
        }

        private UEImage _img_626001_size80;
        public UEImage img_626001_size80
        {
            get
            {
                if (_img_626001_size80 == null)
                {
                    _img_626001_size80 = m_uiTrans.FindUEComponent<UEImage>("626001_size80");
                }
                return _img_626001_size80;
            }
        }

        private UEImage _img_cmn_black11_mask;
        public UEImage img_cmn_black11_mask
        {
            get
            {
                if (_img_cmn_black11_mask == null)
                {
                    _img_cmn_black11_mask = m_uiTrans.FindUEComponent<UEImage>("cmn_black11_mask");
                }
                return _img_cmn_black11_mask;
            }
        }

        private UEImage _img_cmn_icon_suo;
        public UEImage img_cmn_icon_suo
        {
            get
            {
                if (_img_cmn_icon_suo == null)
                {
                    _img_cmn_icon_suo = m_uiTrans.FindUEComponent<UEImage>("cmn_icon_suo");
                }
                return _img_cmn_icon_suo;
            }
        }

        private UEImage _img_cmn_choose;
        public UEImage img_cmn_choose
        {
            get
            {
                if (_img_cmn_choose == null)
                {
                    _img_cmn_choose = m_uiTrans.FindUEComponent<UEImage>("cmn_choose");
                }
                return _img_cmn_choose;
            }
        }

        private UEContainer _cont_tishi;
        public UEContainer cont_tishi
        {
            get
            {
                if (_cont_tishi == null)
                {
                    _cont_tishi = m_uiTrans.FindUEComponent<UEContainer>("tishi");
                }
                return _cont_tishi;
            }
        }

        private UEContainer _cont_sign;
        public UEContainer cont_sign
        {
            get
            {
                if (_cont_sign == null)
                {
                    _cont_sign = m_uiTrans.FindUEComponent<UEContainer>("sign");
                }
                return _cont_sign;
            }
        }

        private UETMPText _txt_sign_name_h28_t4;
        public UETMPText txt_sign_name_h28_t4
        {
            get
            {
                if (_txt_sign_name_h28_t4 == null)
                {
                    // The lookup string is a nested path, so this text is found beneath the sign
                    // child rather than directly under the root. If sign is moved or renamed in
                    // the hierarchy, this string has to change with it.
                    _txt_sign_name_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>("sign/sign_name_h28_t4");
                }
                return _txt_sign_name_h28_t4;
            }
        }

        /// <summary>
        /// On null, only an error is logged, and the earlier root stays bound if there was one.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {

                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// Binding has to come before OnCreate, because OnCreate reaches btn_cmn_bg through
        /// m_uiTrans.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // The delegate is built from a virtual method on this instance. A subclass override is
            // therefore what runs on click, with no need to subscribe again.
            btn_cmn_bg.AddClickAction(On_ClickBtn_cmn_bg);
            return true;
        }

        /// <summary>
        /// Empty in the base, so clicks on cmn_bg do nothing until a subclass overrides this.
        /// </summary>
        public virtual void On_ClickBtn_cmn_bg(GameObject btnGo)
        {

        }

    }
}
