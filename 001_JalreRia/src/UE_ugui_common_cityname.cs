/*
 * Binds a page's widgets by looking each one up under the root transform m_uiTrans on first read
 * and caching it in a private field, so m_uiTrans must be set before any property is read. A
 * lookup that yields null leaves its field null, so the next read searches again. The text and
 * both decoration images sit under "safetyarea/center", which is itself under "safetyarea".
 * Renaming a node therefore means updating every path below it. OnCreate wires no handlers and
 * only runs the base setup.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_ugui_common_cityname : UGUIBase
    {
        private UEPage _page_ugui_common_cityname = null;
        private UEContainer _container = null;
        private UEContainer _cont_subtitles = null;
        private UETMPText _txt_title_main = null;
        private UEImage _img_decorate_left = null;
        private UEImage _img_decorate_right = null;
        public UEPage page_ugui_common_cityname
        {
            get
            {
                if(_page_ugui_common_cityname == null)
                {
                    // The page component sits on the root transform itself, so GetComponent is
                    // used here rather than a path lookup.
                    _page_ugui_common_cityname = this.m_uiTrans.GetComponent<UEPage>();
                }
                return _page_ugui_common_cityname;
            }
        }
        public UEContainer container
        {
            get
            {
                if(_container == null)
                {
                    _container = this.m_uiTrans.FindComponent<UEContainer>("safetyarea");
                }
                return _container;
            }
        }
        public UEContainer cont_subtitles
        {
            get
            {
                if(_cont_subtitles == null)
                {
                    _cont_subtitles = this.m_uiTrans.FindComponent<UEContainer>("safetyarea/center");
                }
                return _cont_subtitles;
            }
        }
        public UETMPText txt_title_main
        {
            get
            {
                if(_txt_title_main == null)
                {
                    _txt_title_main = this.m_uiTrans.FindComponent<UETMPText>("safetyarea/center/title_main");
                }
                return _txt_title_main;
            }
        }
        public UEImage img_decorate_left
        {
            get
            {
                if(_img_decorate_left == null)
                {
                    _img_decorate_left = this.m_uiTrans.FindComponent<UEImage>("safetyarea/center/img_decorate_left");
                }
                return _img_decorate_left;
            }
        }
        public UEImage img_decorate_right
        {
            get
            {
                if(_img_decorate_right == null)
                {
                    _img_decorate_right = this.m_uiTrans.FindComponent<UEImage>("safetyarea/center/img_decorate_right");
                }
                return _img_decorate_right;
            }
        }

        /// <summary>
        /// Runs the base creation step, then reports success with true whatever the base call
        /// returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();                  
                  
                 
            return true;
        }
    }
}
