/*
 * Defines an empty GM tool view, plus a view base that lazily binds a page, two containers and two
 * buttons under its root transform and caches each lookup in a private field. OnCreate runs the
 * base setup and then hooks each button's click to a virtual handler. Those handlers are empty
 * here, so a click only does something once a derived class overrides them.
 */
namespace JalreRia
{
    public class UIGMTool : UGUIBase
    {
        public UIGMTool()
        {

        }
    }

}//namespace JalreRia

namespace JalreRia
{
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.EventSystems;
    
    
    using UEGUI;
    
    public class UE_ugui_common_gmoder : UGUIBase
    {
        /// <summary>
        /// Each backing field stays null until its property is first read; if the lookup returns
        /// null, the next read looks it up again.
        /// </summary>
        private UEGUI.UEPage _page_ugui_common_gmoder;
        private UEGUI.UEContainer _container;
        private UEGUI.UEContainer _cont_bg_btnarea;
        private UEGUI.UEButton _btn_addrobot;
        private UEGUI.UEButton _btn_gmorder;
        public UEGUI.UEPage page_ugui_common_gmoder
        {
            get
            {
                if(_page_ugui_common_gmoder == null)
                {
                    _page_ugui_common_gmoder = m_uiTrans.GetComponent<UEGUI.UEPage>();
                }
                return _page_ugui_common_gmoder;
            }
        }
        
        public UEGUI.UEContainer container
        {
            get
            {
                if(_container == null)
                {
                    _container = m_uiTrans.FindComponent<UEGUI.UEContainer>("container");
                }
                return _container;
            }
        } 
        
        public UEGUI.UEContainer cont_bg_btnarea
        {
            get
            {
                if(_cont_bg_btnarea == null)
                {
                    // Paths are relative to m_uiTrans and must match the hierarchy: bg_btnarea
                    // sits inside container, and btn_addrobot sits inside bg_btnarea.
                    _cont_bg_btnarea = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/bg_btnarea");
                }
                return _cont_bg_btnarea;
            }
        } 
        
        public UEGUI.UEButton btn_addrobot
        {
            get
            {
                if(_btn_addrobot == null)
                {
                    _btn_addrobot = m_uiTrans.FindComponent<UEGUI.UEButton>("container/bg_btnarea/btn_addrobot");
                }
                return _btn_addrobot;
            }
        } 
        
        public UEGUI.UEButton btn_gmorder
        {
            get
            {
                if(_btn_gmorder == null)
                {
                    _btn_gmorder = m_uiTrans.FindComponent<UEGUI.UEButton>("container/btn_gmorder");
                }
                return _btn_gmorder;
            }
        } 
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading the button properties here triggers their first lookup, so both buttons are
            // bound during creation.
            btn_addrobot.AddClickAction(On_btn_addrobot);
            btn_gmorder.AddClickAction(On_btn_gmorder);
            // The result of base.OnCreate is ignored, and this always reports success.
            return true;
        }
        
        //override it in the derived class
        //覆盖这些函数
        
        // UEButton:'btn_addrobot' 'OnClick'
        public virtual void On_btn_addrobot(GameObject obj) 
        {
        }
        
        // UEButton:'btn_gmorder' 'OnClick'
        public virtual void On_btn_gmorder(GameObject obj) 
        {
        }
    }
}
