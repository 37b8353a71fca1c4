/*
 * Binds the widgets of an invite pop-up, all under "safetyarea/center/yaoqingtankuang", to
 * properties. Each property finds its widget with FindUEComponent on first read and keeps it in a
 * backing field. The pop-up groups a "daojishi" area with two texts and a background image, and a
 * "wanjiaxinxi" area with three texts and four images. It also has two buttons whose labels are
 * separate text properties. OnCreate attaches On_ClickBtn_jieshou and On_ClickBtn_jujue to those
 * buttons. Both handlers are empty, so their effect comes only from an override.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_invite_pop : UGUIBase
    {
        /// <summary>
        /// Backing fields stay null until their property is first read; a lookup that returns null
        /// leaves the field null, and the lookup is repeated on the next read.
        /// </summary>
        private UEContainer _cont_safetyarea = null;
        private UEContainer _cont_center = null;
        private UEImage _img_common_panel = null;
        private UEImage _img_daojishiDI = null;
        private UETMPText _txt_daojishi_h34 = null;
        private UETMPText _txt_time_h34 = null;
        private UEImage _img_line = null;
        private UETMPText _txt_dengji_h34 = null;
        private UETMPText _txt_zhanli_h34 = null;
        private UETMPText _txt_name_h34 = null;
        private UEImage _img_common_daojukuang06_01 = null;
        private UEImage _img_Role01 = null;
        private UEImage _img_zhuangshiLine = null;
        private UETMPText _txt_title_s38 = null;
        private UEButton _btn_jieshou = null;
        private UETMPText _txt_Text = null;
        private UEButton _btn_jujue = null;
        private UETMPText _txt_Text_1 = null;
        public UEContainer cont_safetyarea
        {
            get
            {
                if(_cont_safetyarea == null)
                {
                    _cont_safetyarea = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }
                return _cont_safetyarea;
            }
        }
        public UEContainer cont_center
        {
            get
            {
                if(_cont_center == null)
                {
                    _cont_center = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        public UEImage img_common_panel
        {
            get
            {
                if(_img_common_panel == null)
                {
                    // First path under "yaoqingtankuang"; every other widget of this pop-up apart
                    // from the two outer containers is found below that node as well.
                    _img_common_panel = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqingtankuang/common_panel");
                }
                return _img_common_panel;
            }
        }
        public UEImage img_daojishiDI
        {
            get
            {
                if(_img_daojishiDI == null)
                {
                    // The next three properties share the "daojishi" prefix; renaming that node
                    // means updating all three paths.
                    _img_daojishiDI = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqingtankuang/daojishi/daojishiDI");
                }
                return _img_daojishiDI;
            }
        }
        public UETMPText txt_daojishi_h34
        {
            get
            {
                if(_txt_daojishi_h34 == null)
                {
                    _txt_daojishi_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqingtankuang/daojishi/daojishi_h34");
                }
                return _txt_daojishi_h34;
            }
        }
        public UETMPText txt_time_h34
        {
            get
            {
                if(_txt_time_h34 == null)
                {
                    _txt_time_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqingtankuang/daojishi/time_h34");
                }
                return _txt_time_h34;
            }
        }
        public UEImage img_line
        {
            get
            {
                if(_img_line == null)
                {
                    // From here, six lookups go through "wanjiaxinxi"; the frame image is one
                    // level deeper, under "daojukuang".
                    _img_line = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqingtankuang/wanjiaxinxi/line");
                }
                return _img_line;
            }
        }
        public UETMPText txt_dengji_h34
        {
            get
            {
                if(_txt_dengji_h34 == null)
                {
                    _txt_dengji_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqingtankuang/wanjiaxinxi/dengji_h34");
                }
                return _txt_dengji_h34;
            }
        }
        public UETMPText txt_zhanli_h34
        {
            get
            {
                if(_txt_zhanli_h34 == null)
                {
                    _txt_zhanli_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqingtankuang/wanjiaxinxi/zhanli_h34");
                }
                return _txt_zhanli_h34;
            }
        }
        public UETMPText txt_name_h34
        {
            get
            {
                if(_txt_name_h34 == null)
                {
                    _txt_name_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqingtankuang/wanjiaxinxi/name_h34");
                }
                return _txt_name_h34;
            }
        }
        public UEImage img_common_daojukuang06_01
        {
            get
            {
                if(_img_common_daojukuang06_01 == null)
                {
                    // Longest path in this class; a change to either "wanjiaxinxi" or "daojukuang"
                    // invalidates it.
                    _img_common_daojukuang06_01 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqingtankuang/wanjiaxinxi/daojukuang/common_daojukuang06_01");
                }
                return _img_common_daojukuang06_01;
            }
        }
        public UEImage img_Role01
        {
            get
            {
                if(_img_Role01 == null)
                {
                    // Role01 sits directly under "wanjiaxinxi", not inside "daojukuang" with the
                    // frame image.
                    _img_Role01 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqingtankuang/wanjiaxinxi/Role01");
                }
                return _img_Role01;
            }
        }
        public UEImage img_zhuangshiLine
        {
            get
            {
                if(_img_zhuangshiLine == null)
                {
                    // zhuangshiLine and title_s38 sit directly under "yaoqingtankuang", outside
                    // both info groups.
                    _img_zhuangshiLine = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqingtankuang/zhuangshiLine");
                }
                return _img_zhuangshiLine;
            }
        }
        public UETMPText txt_title_s38
        {
            get
            {
                if(_txt_title_s38 == null)
                {
                    _txt_title_s38 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqingtankuang/title_s38");
                }
                return _txt_title_s38;
            }
        }
        public UEButton btn_jieshou
        {
            get
            {
                if(_btn_jieshou == null)
                {
                    _btn_jieshou = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/yaoqingtankuang/jieshou");
                }
                return _btn_jieshou;
            }
        }
        public UETMPText txt_Text
        {
            get
            {
                if(_txt_Text == null)
                {
                    // Each button label is a child named "Text"; txt_Text and txt_Text_1 share
                    // that leaf name and differ only in the "jieshou" or "jujue" parent segment.
                    _txt_Text = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqingtankuang/jieshou/Text");
                }
                return _txt_Text;
            }
        }
        public UEButton btn_jujue
        {
            get
            {
                if(_btn_jujue == null)
                {
                    _btn_jujue = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/yaoqingtankuang/jujue");
                }
                return _btn_jujue;
            }
        }
        public UETMPText txt_Text_1
        {
            get
            {
                if(_txt_Text_1 == null)
                {
                    _txt_Text_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/yaoqingtankuang/jujue/Text");
                }
                return _txt_Text_1;
            }
        }

        protected override bool OnCreate()
        {
            // Base setup runs first; reading each button property then performs its first lookup
            // before the handler is attached to the result.
            base.OnCreate();                  
                  
            // Neither button is null-checked, so both paths must resolve: a null from the jieshou
            // lookup throws NullReferenceException here, and jujue is then never wired.
            btn_jieshou.AddClickAction(On_ClickBtn_jieshou);
            btn_jujue.AddClickAction(On_ClickBtn_jujue);
            // Returns true after both registrations, without regard to the base call's result.
            return true;
        }
        /// <summary>
        /// Receives the clicked button's GameObject; it is empty here, so a click on btn_jieshou
        /// has no effect unless a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_jieshou(GameObject btnGo)
        { 
        }
        /// <summary>
        /// Same contract for btn_jujue: it is called with the clicked GameObject and stays empty
        /// until overridden.
        /// </summary>
        public virtual void On_ClickBtn_jujue(GameObject btnGo)
        { 
        }
    }
}
