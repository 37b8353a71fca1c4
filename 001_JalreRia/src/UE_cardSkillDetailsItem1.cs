/*
 * Binds a smaller view to a GameObject using the same pattern. SetObjUI stores the root Transform,
 * and six properties each find and cache one component at a path below it on first read. Create
 * calls SetObjUI and then OnCreate, which attaches the one button to an empty virtual handler.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_cardSkillDetailsItem1 : IMsgPipe
    {

        public UnityEngine.GameObject m_objUI;
        protected Transform m_uiTrans;
        /// <summary>
        /// The button here is typed UEButton rather than UETMPButton as in the other two classes,
        /// so FindUEComponent is asked for that type at 01/jinengdi_size80.
        /// </summary>
        private UEButton _btn_jinengdi_size80;
        private UEImage _img_jineng01;
        private UETMPText _txt_dengji_h28;
        private UETMPText _txt_qishou_h22;
        private UETMPText _txt_shuoming_h26;
        private UETMPText _txt_jineng01_h34;

        /// <summary>
        /// Three properties search under the 01 node, one under biaoqian and two directly under the
        /// root. A null field triggers a fresh search on every read until a component is found.
        /// </summary>
        public UEButton btn_jinengdi_size80
        {
            get
            {
                if (_btn_jinengdi_size80 == null)
                {
                    _btn_jinengdi_size80 = m_uiTrans.FindUEComponent<UEButton>("01/jinengdi_size80");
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
                    _img_jineng01 = m_uiTrans.FindUEComponent<UEImage>("01/jineng01");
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
                    _txt_dengji_h28 = m_uiTrans.FindUEComponent<UETMPText>("01/dengji_h28");
                }

                return _txt_dengji_h28;
            }
        }
        public UETMPText txt_qishou_h22
        {
            get
            {
                if (_txt_qishou_h22 == null)
                {
                    _txt_qishou_h22 = m_uiTrans.FindUEComponent<UETMPText>("biaoqian/qishou_h22");
                }

                return _txt_qishou_h22;
            }
        }
        public UETMPText txt_shuoming_h26
        {
            get
            {
                if (_txt_shuoming_h26 == null)
                {
                    _txt_shuoming_h26 = m_uiTrans.FindUEComponent<UETMPText>("shuoming_h26");
                }

                return _txt_shuoming_h26;
            }
        }
        public UETMPText txt_jineng01_h34
        {
            get
            {
                if (_txt_jineng01_h34 == null)
                {
                    _txt_jineng01_h34 = m_uiTrans.FindUEComponent<UETMPText>("jineng01_h34");
                }

                return _txt_jineng01_h34;
            }
        }
        /// <summary>
        /// A null objUI is only logged; m_uiTrans keeps its earlier value, and the cached fields
        /// are never reset here.
        /// </summary>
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
        /// OnCreate runs even when SetObjUI rejected a null object; the result is always true in
        /// this class.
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
        /// Empty, so clicking the button has no effect unless a subclass overrides this.
        /// </summary>
        public virtual void On_ClickBtn_jinengdi_size80(GameObject btnGo)
        {

        }
    }
}
