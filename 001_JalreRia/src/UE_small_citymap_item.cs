/*
 * Wraps a map item with three containers, each holding an icon image. The npc group also has a tip
 * image and the jump group a name text. Every element is resolved lazily by path under the root
 * Transform and cached on first read. Unlike the other wrappers, OnCreate registers no callbacks,
 * so Create only stores the root and returns true, and every element stays unresolved until its
 * property is read.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;
using UnityEngine.Events;
using JalreRia;
namespace JalreRia
{
    public class UE_small_citymap_item : IMsgPipe
    {	
	    public GameObject m_objUI;
	    /// <summary>
	    /// Transform that the relative paths are resolved against; reading any property before
	    /// SetObjUI has stored it leaves no root to search from.
	    /// </summary>
	    protected Transform m_uiTrans;
		private UEContainer _cont_npc;
		private UEImage _img_icon_npc;
		private UEImage _img_tip;
		private UEContainer _cont_self;
		private UEImage _img_icon_self;
		private UEContainer _cont_jump;
		private UEImage _img_icon_jump;
		private UEText _txt_jumpname;
		/// <summary>
		/// Caches the found container in _cont_npc. While the lookup comes back null, the field is
		/// left null and the search reruns on the next read; the other seven properties behave the
		/// same way.
		/// </summary>
		public UEContainer cont_npc 
		{
			get
	        {
				if (_cont_npc == null)
	            {
					_cont_npc = m_uiTrans.FindUEComponent<UEContainer>("cont_npc");
	            }
	            return _cont_npc;
		    }
        }

		public UEImage img_icon_npc 
		{
			get
	        {
				if (_img_icon_npc == null)
	            {
					_img_icon_npc = m_uiTrans.FindUEComponent<UEImage>("cont_npc/img_icon_npc");
	            }
	            return _img_icon_npc;
		    }
        }

		public UEImage img_tip 
		{
			get
	        {
				if (_img_tip == null)
	            {
					_img_tip = m_uiTrans.FindUEComponent<UEImage>("cont_npc/img_tip");
	            }
	            return _img_tip;
		    }
        }

		public UEContainer cont_self 
		{
			get
	        {
				if (_cont_self == null)
	            {
					_cont_self = m_uiTrans.FindUEComponent<UEContainer>("cont_self");
	            }
	            return _cont_self;
		    }
        }

		public UEImage img_icon_self 
		{
			get
	        {
				if (_img_icon_self == null)
	            {
					_img_icon_self = m_uiTrans.FindUEComponent<UEImage>("cont_self/img_icon_self");
	            }
	            return _img_icon_self;
		    }
        }

		public UEContainer cont_jump 
		{
			get
	        {
				if (_cont_jump == null)
	            {
					_cont_jump = m_uiTrans.FindUEComponent<UEContainer>("cont_jump");
	            }
	            return _cont_jump;
		    }
        }

		public UEImage img_icon_jump 
		{
			get
	        {
				if (_img_icon_jump == null)
	            {
					_img_icon_jump = m_uiTrans.FindUEComponent<UEImage>("cont_jump/img_icon_jump");
	            }
	            return _img_icon_jump;
		    }
        }

		public UEText txt_jumpname 
		{
			get
	        {
				if (_txt_jumpname == null)
	            {
					_txt_jumpname = m_uiTrans.FindUEComponent<UEText>("cont_jump/txt_jumpname");
	            }
	            return _txt_jumpname;
		    }
        }



	    /// <summary>
	    /// Stores the root only for a non-null argument and logs otherwise. The cached elements are
	    /// never cleared here, so after switching roots, earlier lookups still point into the old
	    /// hierarchy.
	    /// </summary>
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

	        return true;
        }
	    
        
	    
	    
	    
	    
    }
}
