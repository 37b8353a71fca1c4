/*
 * Exposes a countdown page's widgets as lookups under m_uiTrans that run on first read and are
 * cached, and routes the one button's clicks to an overridable handler. OnCreate runs the base
 * setup first. It then reads btn_button, which triggers that property's first lookup, and
 * registers On_btn_button only if the button was found. The handler here is empty, so a click has
 * effect only through a subclass override. All paths are relative to the root, so renaming
 * "center" breaks the five lookups beneath it.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_common_countdown : UGUIBase
    {
        private UEPage _page_ugui_common_countdown = null;
        private UEImage _img_bg_fullscreen = null;
        private UEContainer _cont_up = null;
        private UEContainer _cont_bottom = null;
        private UEButton _btn_button = null;
        private UEContainer _cont_center = null;
        private UEText _txt_discribe = null;
        private UEContainer _cont_countdown = null;
        private UEImage _img_slider = null;
        private UEImage _img_nubleft = null;
        private UEImage _img_numbright = null;
        public UEPage page_ugui_common_countdown
        {
            get
            {
                if(_page_ugui_common_countdown == null)
                {
                    // Unlike the other properties, the page component is read from the root object
                    // itself rather than found by path.
                    _page_ugui_common_countdown = this.m_uiTrans.GetComponent<UEPage>();
                }
                return _page_ugui_common_countdown;
            }
        }
        public UEImage img_bg_fullscreen
        {
            get
            {
                if(_img_bg_fullscreen == null)
                {
                    _img_bg_fullscreen = this.m_uiTrans.FindComponent<UEImage>("bg_fullscreen");
                }
                return _img_bg_fullscreen;
            }
        }
        public UEContainer cont_up
        {
            get
            {
                if(_cont_up == null)
                {
                    _cont_up = this.m_uiTrans.FindComponent<UEContainer>("up");
                }
                return _cont_up;
            }
        }
        public UEContainer cont_bottom
        {
            get
            {
                if(_cont_bottom == null)
                {
                    _cont_bottom = this.m_uiTrans.FindComponent<UEContainer>("bottom");
                }
                return _cont_bottom;
            }
        }
        public UEButton btn_button
        {
            get
            {
                if(_btn_button == null)
                {
                    // The button is nested under "bottom", so this lookup depends on that
                    // container's name as well.
                    _btn_button = this.m_uiTrans.FindComponent<UEButton>("bottom/btn_button");
                }
                return _btn_button;
            }
        }
        public UEContainer cont_center
        {
            get
            {
                if(_cont_center == null)
                {
                    _cont_center = this.m_uiTrans.FindComponent<UEContainer>("center");
                }
                return _cont_center;
            }
        }
        public UEText txt_discribe
        {
            get
            {
                if(_txt_discribe == null)
                {
                    _txt_discribe = this.m_uiTrans.FindComponent<UEText>("center/txt_discribe");
                }
                return _txt_discribe;
            }
        }
        public UEContainer cont_countdown
        {
            get
            {
                if(_cont_countdown == null)
                {
                    _cont_countdown = this.m_uiTrans.FindComponent<UEContainer>("center/cont_countdown");
                }
                return _cont_countdown;
            }
        }
        public UEImage img_slider
        {
            get
            {
                if(_img_slider == null)
                {
                    // The three image lookups here all depend on the "center/cont_countdown"
                    // prefix, the same path the cont_countdown property resolves.
                    _img_slider = this.m_uiTrans.FindComponent<UEImage>("center/cont_countdown/img_slider");
                }
                return _img_slider;
            }
        }
        public UEImage img_nubleft
        {
            get
            {
                if(_img_nubleft == null)
                {
                    _img_nubleft = this.m_uiTrans.FindComponent<UEImage>("center/cont_countdown/img_nubleft");
                }
                return _img_nubleft;
            }
        }
        public UEImage img_numbright
        {
            get
            {
                if(_img_numbright == null)
                {
                    _img_numbright = this.m_uiTrans.FindComponent<UEImage>("center/cont_countdown/img_numbright");
                }
                return _img_numbright;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();                  
                  
            // The null check lets the page be created even if "bottom/btn_button" is missing; the
            // handler is then never registered, and because the field stays null, each later read
            // of btn_button retries the lookup.
            if(btn_button != null)
            {
                btn_button.AddClickAction(On_btn_button);
            }                
            // Returns true whether or not the button was found and regardless of what the base
            // call returned.
            return true;
        }
        /// <summary>
        /// Click callback that receives the clicked GameObject; it is empty here, so subclasses
        /// supply the behaviour by overriding it.
        /// </summary>
        public virtual void On_btn_button(GameObject obj)
        {
        }
    }
}
