/*
 * Gives access to the widgets of a countdown panel through cached lookups rooted at m_uiTrans. The
 * hierarchy nests safetyarea, then center, then two groups: countdown, which holds three separate
 * text widgets numbered 3, 2 and 1, and zhandoukaishi, which holds one image. No buttons are
 * wired, and OnCreate only runs the base setup. Showing, hiding or sequencing the widgets is left
 * to whatever code reads these properties.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{   
    public class UE_ugui_countdown : UGUIBase
    {
        private  UEGUI.UEContainer _cont_safetyarea;
        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                // The field is filled from m_uiTrans on the first read and reused afterwards; a
                // failed lookup stays null and is retried on the next read. All getters here share
                // this pattern, so m_uiTrans must be set before any of them is read.
                if (_cont_safetyarea == null)
                {
                    _cont_safetyarea = m_uiTrans.FindUEComponent<global::UEGUI.UEContainer>("safetyarea");
                }
                return _cont_safetyarea;
            }
        }
        private  UEGUI.UEContainer _cont_center;
        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<global::UEGUI.UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        private  UEGUI.UEContainer _cont_countdown;
        public UEGUI.UEContainer cont_countdown
        {
            get
            {
                if (_cont_countdown == null)
                {
                    _cont_countdown = m_uiTrans.FindUEComponent<global::UEGUI.UEContainer>("safetyarea/center/countdown");
                }
                return _cont_countdown;
            }
        }
        /// <summary>
        /// The three numbered texts are separate objects under countdown, and each is found by its
        /// own full path.
        /// </summary>
        private  UEGUI.UEText _txt_countdown_3;
        public UEGUI.UEText txt_countdown_3
        {
            get
            {
                if (_txt_countdown_3 == null)
                {
                    _txt_countdown_3 = m_uiTrans.FindUEComponent<global::UEGUI.UEText>("safetyarea/center/countdown/txt_countdown_3");
                }
                return _txt_countdown_3;
            }
        }
        private  UEGUI.UEText _txt_countdown_2;
        public UEGUI.UEText txt_countdown_2
        {
            get
            {
                if (_txt_countdown_2 == null)
                {
                    _txt_countdown_2 = m_uiTrans.FindUEComponent<global::UEGUI.UEText>("safetyarea/center/countdown/txt_countdown_2");
                }
                return _txt_countdown_2;
            }
        }
        private  UEGUI.UEText _txt_countdown_1;
        public UEGUI.UEText txt_countdown_1
        {
            get
            {
                if (_txt_countdown_1 == null)
                {
                    _txt_countdown_1 = m_uiTrans.FindUEComponent<global::UEGUI.UEText>("safetyarea/center/countdown/txt_countdown_1");
                }
                return _txt_countdown_1;
            }
        }
        /// <summary>
        /// A sibling of countdown under center that holds img_zhandoukaishi; the two groups are
        /// looked up independently of each other.
        /// </summary>
        private  UEGUI.UEContainer _cont_zhandoukaishi;
        public UEGUI.UEContainer cont_zhandoukaishi
        {
            get
            {
                if (_cont_zhandoukaishi == null)
                {
                    _cont_zhandoukaishi = m_uiTrans.FindUEComponent<global::UEGUI.UEContainer>("safetyarea/center/zhandoukaishi");
                }
                return _cont_zhandoukaishi;
            }
        }
        private  UEGUI.UEImage _img_zhandoukaishi;
        public UEGUI.UEImage img_zhandoukaishi
        {
            get
            {
                if (_img_zhandoukaishi == null)
                {
                    _img_zhandoukaishi = m_uiTrans.FindUEComponent<global::UEGUI.UEImage>("safetyarea/center/zhandoukaishi/img_zhandoukaishi");
                }
                return _img_zhandoukaishi;
            }
        }
        /// <summary>
        /// The base result is ignored and true is returned, so this override never reports a failed
        /// creation.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            
            return true;
        }
    }
    
}
