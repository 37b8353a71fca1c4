/*
 * Fetches the MonthCard daily dialog's images, scroll view and buttons from the UI hierarchy. Each
 * public property looks its widget up under m_uiTrans the first time it is read, then returns the
 * copy kept in its private field. OnCreate runs the base setup first, then reads both button
 * properties and attaches their clicks to two empty virtual handlers. The dialog only reacts to
 * clicks through a subclass that overrides those handlers.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_MonthCard_dailyDialog : UGUIBase
    {
        #region 组件变量定义
        // 请不要手动修改这块区域的代码~_~!!!
        #region Autogeneration
        private UEGUI.UEImage _img_drawing_half_baigujing;
        /// <summary>
        /// Each backing field starts null and is written only by its own property getter; nothing
        /// else in this class assigns them.
        /// </summary>
        private UEGUI.UEImage _img_name01_size80;
        private UEGUI.UEImage _img_title_txt_cifujiangli;
        private UEGUI.UEScrollView_horizontal _cont_jiangli_xinxiScrollView;
        private UEGUI.UETMPButton _btn_BTN_1st01;
        private UEGUI.UETMPButton _btn_guanbi;
    
        public  UEGUI.UEImage img_drawing_half_baigujing
        {
            get
            {
                // The lookup repeats on every read until FindUEComponent yields a non-null
                // component. Once a component is found, later reads skip the search.
                if(_img_drawing_half_baigujing == null)
                {
                    // The path is resolved under m_uiTrans, which this class never assigns, so the
                    // base class must have set it before the first read.
                    _img_drawing_half_baigujing = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/size135/drawing_half_baigujing");
                }
                return _img_drawing_half_baigujing;
            }
        }

        public  UEGUI.UEImage img_name01_size80
        {
            get
            {
                if(_img_name01_size80 == null)
                {
                    _img_name01_size80 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/name01_size80");
                }
                return _img_name01_size80;
            }
        }

        public  UEGUI.UEImage img_title_txt_cifujiangli
        {
            get
            {
                if(_img_title_txt_cifujiangli == null)
                {
                    _img_title_txt_cifujiangli = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/title/title_txt_cifujiangli");
                }
                return _img_title_txt_cifujiangli;
            }
        }

        public  UEGUI.UEScrollView_horizontal cont_jiangli_xinxiScrollView
        {
            get
            {
                if(_cont_jiangli_xinxiScrollView == null)
                {
                    // The string, dot included, is passed unchanged to FindUEComponent; the renew
                    // dialog uses the same path for its scroll view.
                    _cont_jiangli_xinxiScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("safetyarea/center/jiangli_xinxi.ScrollView");
                }
                return _cont_jiangli_xinxiScrollView;
            }
        }

        public  UEGUI.UETMPButton btn_BTN_1st01
        {
            get
            {
                if(_btn_BTN_1st01 == null)
                {
                    _btn_BTN_1st01 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_1st01");
                }
                return _btn_BTN_1st01;
            }
        }

        public  UEGUI.UETMPButton btn_guanbi
        {
            get
            {
                if(_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 初始化引用类型成员变量，然后注册事件
        /// </summary>
        protected override bool OnCreate()
        {
            // Base setup comes first because the button getters below read m_uiTrans, which only
            // the base class provides.
            base.OnCreate();
            // Reading the property here forces the button lookup during creation, so both buttons
            // are found and wired before the dialog is used.
            btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            // Returns true once both click actions are attached.
            return true;
        }
        /// <summary>
        /// Both handlers are empty, so a click has no effect until a subclass overrides the
        /// matching method.
        /// </summary>
        public virtual void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }
    }
}
