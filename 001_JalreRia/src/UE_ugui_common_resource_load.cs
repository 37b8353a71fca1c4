/*
 * Defines the widgets of a full-screen panel: a background image and a center container that holds
 * a circle image, a label, and a nested image with its own text. Each widget is a property that
 * finds its component under m_uiTrans on first read and caches it in a private field. The first
 * read of any property therefore needs m_uiTrans to be in place already.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_ugui_common_resource_load : UGUIBase
    {
        /// <summary>
        /// Cache for img_bg_fullscreen; it stays null until the getter's first lookup.
        /// </summary>
        private UEGUI.UEImage _img_bg_fullscreen;
        public UEGUI.UEImage img_bg_fullscreen
        {
            get
            {
                // If a lookup finds nothing, the field stays null, so every later read searches
                // again instead of caching a miss.
                if (_img_bg_fullscreen == null)
                {
                    _img_bg_fullscreen = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("bg_fullscreen");
                }

                return _img_bg_fullscreen;
            }
        }
        private UEGUI.UEContainer _cont_center;
        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("center");
                }

                return _cont_center;
            }
        }
        private UEGUI.UEImage _img_circle;
        public UEGUI.UEImage img_circle
        {
            get
            {
                if (_img_circle == null)
                {
                    // The path puts circle under center, the same node cont_center resolves, but
                    // the two lookups are separate and cached independently.
                    _img_circle = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("center/circle");
                }

                return _img_circle;
            }
        }
        private UEGUI.UETMPText _txt_Label;
        public UEGUI.UETMPText txt_Label
        {
            get
            {
                if (_txt_Label == null)
                {
                    _txt_Label = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("center/Label");
                }

                return _txt_Label;
            }
        }
        private UEGUI.UEImage _img_duanxianchonglian;
        public UEGUI.UEImage img_duanxianchonglian
        {
            get
            {
                if (_img_duanxianchonglian == null)
                {
                    _img_duanxianchonglian = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("center/duanxianchonglian");
                }

                return _img_duanxianchonglian;
            }
        }
        private UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    // Text sits one level deeper, under duanxianchonglian, so it does not depend
                    // on img_duanxianchonglian being read first.
                    _txt_Text = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("center/duanxianchonglian/Text");
                }

                return _txt_Text;
            }
        }

        /// <summary>
        /// OnCreate runs the base setup and reports success without touching any widget, so all
        /// lookups stay deferred to their getters.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            return true;
        }
    }
}
