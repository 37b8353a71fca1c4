/*
 * Binds a chest slot with one button, a closed and an open chest image and a count text to typed
 * UI wrappers, each found by a fixed name directly under the root on first use and cached. Create
 * stores the root, then OnCreate registers the button's empty virtual click handler, which a
 * subclass overrides.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_donateCountsbaoxiang01 : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        UETMPButton _btn_daojudi;
        UEImage _img_icon_baoxiang01_closed_size80;
        UEImage _img_icon_baoxiang01_open_size80;
        UETMPText _txt_shuliang_h34_t1;
        public UETMPButton btn_daojudi
        {
            get
            {
                if (_btn_daojudi == null)
                {
                    _btn_daojudi = m_uiTrans.FindUEComponent<UETMPButton>("daojudi");
                }
                return _btn_daojudi;
            }
        }               
        public UEImage img_icon_baoxiang01_closed_size80
        {
            get
            {
                if (_img_icon_baoxiang01_closed_size80 == null)
                {
                    // The closed and open images are separate siblings under the root; nothing
                    // here switches between them, so that is left to the code that uses this
                    // class.
                    _img_icon_baoxiang01_closed_size80 = m_uiTrans.FindUEComponent<UEImage>("icon_baoxiang01_closed_size80");
                }
                return _img_icon_baoxiang01_closed_size80;
            }
        }               
        public UEImage img_icon_baoxiang01_open_size80
        {
            get
            {
                if (_img_icon_baoxiang01_open_size80 == null)
                {
                    _img_icon_baoxiang01_open_size80 = m_uiTrans.FindUEComponent<UEImage>("icon_baoxiang01_open_size80");
                }
                return _img_icon_baoxiang01_open_size80;
            }
        }               
        public UETMPText txt_shuliang_h34_t1
        {
            get
            {
                if (_txt_shuliang_h34_t1 == null)
                {
                    _txt_shuliang_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("shuliang_h34_t1");
                }
                return _txt_shuliang_h34_t1;
            }
        }               

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                this.m_objUI = objUI;
                this.m_uiTrans = this.m_objUI.transform;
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
            // Reads btn_daojudi, so the root must already be bound by SetObjUI; the handler is
            // bound virtually, so a subclass override is the one called.
            btn_daojudi.AddClickAction(On_ClickBtn_daojudi);
            return true;
        }


        /// <summary>
        /// Empty here; a click does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_daojudi(GameObject btnGo) { }


    }
}
