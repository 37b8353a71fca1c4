/*
 * Gives lazily cached access to the parts of one selectable list entry (a button, an icon, a name
 * text, a choose image, and a sign image with a text inside it) and wires the button's click to an
 * overridable handler. Create stores the entry's root transform through SetObjUI and then calls
 * OnCreate, which reads the button property and registers On_ClickBtn_cmn_pinzhi_light01 with it.
 * The order matters because the button lookup needs the root transform.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using TMPro;
using DG.Tweening;
using DG;
using System.Security.Cryptography;

namespace JalreRia
{
    public class UE_ties_left_item : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;



        private UEGUI.UETMPButton _btn_cmn_pinzhi_light01;
        private UEGUI.UEImage _img_icon_jiyuantu_fengqihuoyan_size;
        private UEGUI.UETMPText _txt_name_h30_t1;
        private UEGUI.UEImage _img_cmn_choose;
        private UEGUI.UEImage _img_cmn_sign_02_size80;
        private UEGUI.UETMPText _txt_kejihuo_h28_t4;
        public UEGUI.UETMPButton btn_cmn_pinzhi_light01
        {
            get
            {
                // A null lookup result is not kept, so later reads search again; each property in
                // this class works the same way.
                if (_btn_cmn_pinzhi_light01 == null)
                {
                    _btn_cmn_pinzhi_light01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("jiyuan/cmn_pinzhi_light01");
                }
                return _btn_cmn_pinzhi_light01;
            }
        }
        public UEGUI.UEImage img_icon_jiyuantu_fengqihuoyan_size
        {
            get
            {
                if (_img_icon_jiyuantu_fengqihuoyan_size == null)
                {
                    // The path repeats the jiyuan segment: the icon sits under a child named
                    // jiyuan inside the outer jiyuan node.
                    _img_icon_jiyuantu_fengqihuoyan_size = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiyuan/jiyuan/icon_jiyuantu_fengqihuoyan_size");
                }
                return _img_icon_jiyuantu_fengqihuoyan_size;
            }
        }
        public UEGUI.UETMPText txt_name_h30_t1
        {
            get
            {
                if (_txt_name_h30_t1 == null)
                {
                    _txt_name_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan/name_h30_t1");
                }
                return _txt_name_h30_t1;
            }
        }
        public UEGUI.UEImage img_cmn_choose
        {
            get
            {
                if (_img_cmn_choose == null)
                {
                    _img_cmn_choose = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiyuan/cmn_choose");
                }
                return _img_cmn_choose;
            }
        }
        public UEGUI.UEImage img_cmn_sign_02_size80
        {
            get
            {
                if (_img_cmn_sign_02_size80 == null)
                {
                    _img_cmn_sign_02_size80 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiyuan/cmn_sign_02_size80");
                }
                return _img_cmn_sign_02_size80;
            }
        }
        public UEGUI.UETMPText txt_kejihuo_h28_t4
        {
            get
            {
                if (_txt_kejihuo_h28_t4 == null)
                {
                    _txt_kejihuo_h28_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan/cmn_sign_02_size80/kejihuo_h28_t4");
                }
                return _txt_kejihuo_h28_t4;
            }
        }
        public virtual void SetObjUI(GameObject objUI)
        {
            // With a null objUI only an error is logged, and the previous root stays in use.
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
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// Subclasses that override this must call the base version to keep the click registration;
        /// each Create call runs it again and calls AddClickAction again.
        /// </summary>
        protected virtual bool OnCreate()
        {
            btn_cmn_pinzhi_light01.AddClickAction(On_ClickBtn_cmn_pinzhi_light01);
            return true;
        }
        /// <summary>
        /// The handler is empty here, so a click does nothing until a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_cmn_pinzhi_light01(GameObject btnGo)
        {
        }
    }
}
