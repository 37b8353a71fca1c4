/*
 * Wraps a UI hierarchy whose three properties lazily find and cache a container, a button and an
 * image along the viewport/content path under the root Transform set by SetObjUI. Create sets the
 * root, then OnCreate wires the button's click to the empty virtual On_btn_funmenu for subclasses
 * to override.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;
using UnityEngine.Events;
using JalreRia;
namespace JalreRia
{
    public class UE_cont_npc_tip : IMsgPipe
    {	
	    public GameObject m_objUI;
	    /// <summary>
	    /// Base for every lookup path; it must be set through SetObjUI or Create before any
	    /// property is read.
	    /// </summary>
	    protected Transform m_uiTrans;
		private UEContainer _content;
		private UEButton _btn_funmenu;
		private UEImage _img_background;
		public UEContainer content 
		{
			get
	        {
				if (_content == null)
	            {
					_content = m_uiTrans.FindUEComponent<UEContainer>("viewport/content");
	            }
	            return _content;
		    }
        }

		public UEButton btn_funmenu 
		{
			get
	        {
				if (_btn_funmenu == null)
	            {
					_btn_funmenu = m_uiTrans.FindUEComponent<UEButton>("viewport/content/btn_funmenu");
	            }
	            return _btn_funmenu;
		    }
        }

		public UEImage img_background 
		{
			get
	        {
				if (_img_background == null)
	            {
					// The image sits inside the button node, so it is found through the button's
					// full path plus its own name.
					_img_background = m_uiTrans.FindUEComponent<UEImage>("viewport/content/btn_funmenu/background");
	            }
	            return _img_background;
		    }
        }



	    public virtual void SetObjUI(GameObject objUI)
	    {
		    if(null != objUI)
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

        protected virtual bool OnCreate()
        {

            this.btn_funmenu.AddClickAction(new UnityAction<GameObject>(this.On_btn_funmenu));
	        return true;
        }
	    
        
	    /** 查找路径  cont_main/npc_tip/viewport/content/btn_funmenu 
	    * 界面一级按钮
	    */
	    public virtual void On_btn_funmenu(GameObject obj)
	    {
	    }
	    
	    
	    
	    
	    
    }
}
