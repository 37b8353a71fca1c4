/*
 * Binds a three-component view. After SetObjUI stores the root Transform, each property finds its
 * component at a direct child path of that root on first read and caches it. Create wires the
 * button's click to an empty virtual handler.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_cardSkillItem1 : IMsgPipe
    {

        public UnityEngine.GameObject m_objUI;
        protected Transform m_uiTrans;
        private UETMPButton _btn_jinengdi_size80;
        private UEImage _img_jineng01;
        private UETMPText _txt_dengji_h28;

        /// <summary>
        /// The paths here have no parent segment, so the Transform given to SetObjUI must be the
        /// direct parent of these nodes.
        /// </summary>
        public UETMPButton btn_jinengdi_size80
        {
            get
            {
                if (_btn_jinengdi_size80 == null)
                {
                    _btn_jinengdi_size80 = m_uiTrans.FindUEComponent<UETMPButton>("jinengdi_size80");
                }

                return _btn_jinengdi_size80;
            }
        }
        public UEImage img_jineng01
        {
            get
            {
                if (_img_jineng01 == null)
                {
                    _img_jineng01 = m_uiTrans.FindUEComponent<UEImage>("jineng01");
                }

                return _img_jineng01;
            }
        }
        public UETMPText txt_dengji_h28
        {
            get
            {
                if (_txt_dengji_h28 == null)
                {
                    _txt_dengji_h28 = m_uiTrans.FindUEComponent<UETMPText>("dengji_h28");
                }

                return _txt_dengji_h28;
            }
        }
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI == null)
            {
                Debug.LogError("SetObjUI objUI == null");
                return;
            }

            m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
        }
        /// <summary>
        /// Calls OnCreate whether or not SetObjUI accepted the object, and returns its result,
        /// which is always true here.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
			btn_jinengdi_size80.AddClickAction(On_ClickBtn_jinengdi_size80);

            
            return true;
        }
        /// <summary>
        /// Empty body; a subclass override supplies any click behavior.
        /// </summary>
        public virtual void On_ClickBtn_jinengdi_size80(GameObject btnGo)
        {

        }
    }
}
