/*
 * Gives access to the widgets of a rewards panel through cached lookups and wires its close
 * button. Most widgets sit under safetyarea/center/huoqutujing: a panel image, two title images, a
 * title text, a description text, a button with its own Text child, and a grid container. OnCreate
 * runs the base setup, then reads btn_guanbi, whose lookup needs m_uiTrans, and attaches
 * On_ClickBtn_guanbi to its click.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{   
    public class UE_ugui_rewards : UGUIBase
    {
        private  UEGUI.UEContainer _cont_safetyarea;
        public UEGUI.UEContainer cont_safetyarea
        {
            get
            {
                // The first read searches from m_uiTrans and caches the component. A null result
                // is not cached, so a missing node is looked up again on every read. All getters
                // in this class behave the same way.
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
        /// <summary>
        /// From here on, every path runs through the huoqutujing node beneath center.
        /// </summary>
        private  UEGUI.UEImage _img_common_panel;
        public UEGUI.UEImage img_common_panel
        {
            get
            {
                if (_img_common_panel == null)
                {
                    _img_common_panel = m_uiTrans.FindUEComponent<global::UEGUI.UEImage>("safetyarea/center/huoqutujing/common_panel");
                }
                return _img_common_panel;
            }
        }
        private  UEGUI.UEImage _img_common_title02;
        public UEGUI.UEImage img_common_title02
        {
            get
            {
                if (_img_common_title02 == null)
                {
                    _img_common_title02 = m_uiTrans.FindUEComponent<global::UEGUI.UEImage>("safetyarea/center/huoqutujing/common_title02");
                }
                return _img_common_title02;
            }
        }
        private  UEGUI.UEImage _img_common_title01;
        public UEGUI.UEImage img_common_title01
        {
            get
            {
                if (_img_common_title01 == null)
                {
                    _img_common_title01 = m_uiTrans.FindUEComponent<global::UEGUI.UEImage>("safetyarea/center/huoqutujing/common_title01");
                }
                return _img_common_title01;
            }
        }
        private  UEGUI.UETMPText _txt_title;
        public UEGUI.UETMPText txt_title
        {
            get
            {
                if (_txt_title == null)
                {
                    _txt_title = m_uiTrans.FindUEComponent<global::UEGUI.UETMPText>("safetyarea/center/huoqutujing/title");
                }
                return _txt_title;
            }
        }
        private  UEGUI.UEImage _img_daojishiDI;
        public UEGUI.UEImage img_daojishiDI
        {
            get
            {
                if (_img_daojishiDI == null)
                {
                    _img_daojishiDI = m_uiTrans.FindUEComponent<global::UEGUI.UEImage>("safetyarea/center/huoqutujing/daojishiDI");
                }
                return _img_daojishiDI;
            }
        }
        private  UEGUI.UETMPText _txt_shuoming_h34;
        public UEGUI.UETMPText txt_shuoming_h34
        {
            get
            {
                if (_txt_shuoming_h34 == null)
                {
                    _txt_shuoming_h34 = m_uiTrans.FindUEComponent<global::UEGUI.UETMPText>("safetyarea/center/huoqutujing/shuoming_h34");
                }
                return _txt_shuoming_h34;
            }
        }
        private  UEGUI.UETMPButton _btn_guanbi;
        public UEGUI.UETMPButton btn_guanbi
        {
            get
            {
                if (_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<global::UEGUI.UETMPButton>("safetyarea/center/huoqutujing/guanbi");
                }
                return _btn_guanbi;
            }
        }
        /// <summary>
        /// Found beneath the guanbi node, so this text belongs to the close button itself rather
        /// than to the panel body.
        /// </summary>
        private  UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<global::UEGUI.UETMPText>("safetyarea/center/huoqutujing/guanbi/Text");
                }
                return _txt_Text;
            }
        }
        /// <summary>
        /// Only the container is resolved here; nothing in this class places items inside it.
        /// </summary>
        private  UEGUI.UEContainer _cont_grid;
        public UEGUI.UEContainer cont_grid
        {
            get
            {
                if (_cont_grid == null)
                {
                    _cont_grid = m_uiTrans.FindUEComponent<global::UEGUI.UEContainer>("safetyarea/center/huoqutujing/grid");
                }
                return _cont_grid;
            }
        }
        /// <summary>
        /// base.OnCreate runs first and its return value is dropped. btn_guanbi is then looked up
        /// for the first time and given its click handler, and true is returned whatever happened
        /// before.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            
            return true;
        }

        /// <summary>
        /// Receives the clicked button's GameObject but does nothing here; subclasses override it
        /// to react to the click.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }
        
    }
    
}
