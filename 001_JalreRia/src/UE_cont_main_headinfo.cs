/*
 * Wraps a UI hierarchy that has already been built. SetObjUI stores the root GameObject and its
 * Transform. Each public property then finds its child element by a slash-separated path relative
 * to that Transform on first read, and caches it in a private field. Create must be the entry
 * point, because it sets the root before OnCreate reads btn_herohead and slider_levelnumb to hook
 * up the click and value-changed callbacks. Both handlers are empty virtual methods, so any
 * response to input comes from a subclass overriding them.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;
using UnityEngine.Events;
using JalreRia;
namespace JalreRia
{
    public class UE_cont_main_headinfo : IMsgPipe
    {	
	    /// <summary>
	    /// Root GameObject of the wrapped hierarchy; it stays unset until SetObjUI receives a
	    /// non-null argument.
	    /// </summary>
	    public GameObject m_objUI;
	    /// <summary>
	    /// Cached Transform of m_objUI that every lookup path below is resolved against, so no
	    /// property should be read before SetObjUI has stored it.
	    /// </summary>
	    protected Transform m_uiTrans;
		private UEImage _img_bg_di;
		private UEText _txt_hero_name;
		private UEContainer _cont_container;
		private UEButton _btn_herohead;
		private UEContainer _cont_mask;
		private UEImage _img_herohead;
		private UEContainer _cont_slider_fightnumb;
		private UEText _txt_fight_numb;
		private UESlider _slider_levelnumb;
		private UEText _txt_lv_title;
		private UEText _txt_lv_level;
		private UEImage _img_bg_di2;
		/// <summary>
		/// The first read searches for bg_di under the root and keeps the result. If nothing is
		/// found, the field stays null and the next read searches again. Every other property in
		/// this class follows the same pattern with its own path.
		/// </summary>
		public UEImage img_bg_di 
		{
			get
	        {
				if (_img_bg_di == null)
	            {
					_img_bg_di = m_uiTrans.FindUEComponent<UEImage>("bg_di");
	            }
	            return _img_bg_di;
		    }
        }

		public UEText txt_hero_name 
		{
			get
	        {
				if (_txt_hero_name == null)
	            {
					_txt_hero_name = m_uiTrans.FindUEComponent<UEText>("txt_hero_name");
	            }
	            return _txt_hero_name;
		    }
        }

		public UEContainer cont_container 
		{
			get
	        {
				if (_cont_container == null)
	            {
					_cont_container = m_uiTrans.FindUEComponent<UEContainer>("cont_container");
	            }
	            return _cont_container;
		    }
        }

		/// <summary>
		/// The path goes through cont_container, so the button must remain a child of that
		/// container; renaming any node in the hierarchy means updating every path that passes
		/// through it.
		/// </summary>
		public UEButton btn_herohead 
		{
			get
	        {
				if (_btn_herohead == null)
	            {
					_btn_herohead = m_uiTrans.FindUEComponent<UEButton>("cont_container/btn_herohead");
	            }
	            return _btn_herohead;
		    }
        }

		public UEContainer cont_mask 
		{
			get
	        {
				if (_cont_mask == null)
	            {
					_cont_mask = m_uiTrans.FindUEComponent<UEContainer>("cont_container/mask");
	            }
	            return _cont_mask;
		    }
        }

		public UEImage img_herohead 
		{
			get
	        {
				if (_img_herohead == null)
	            {
					_img_herohead = m_uiTrans.FindUEComponent<UEImage>("cont_container/mask/img_herohead");
	            }
	            return _img_herohead;
		    }
        }

		public UEContainer cont_slider_fightnumb 
		{
			get
	        {
				if (_cont_slider_fightnumb == null)
	            {
					_cont_slider_fightnumb = m_uiTrans.FindUEComponent<UEContainer>("slider_fightnumb");
	            }
	            return _cont_slider_fightnumb;
		    }
        }

		public UEText txt_fight_numb 
		{
			get
	        {
				if (_txt_fight_numb == null)
	            {
					_txt_fight_numb = m_uiTrans.FindUEComponent<UEText>("slider_fightnumb/txt_fight_numb");
	            }
	            return _txt_fight_numb;
		    }
        }

		/// <summary>
		/// OnCreate reads this property, so unlike most elements here it is looked up and cached
		/// during Create rather than on first use.
		/// </summary>
		public UESlider slider_levelnumb 
		{
			get
	        {
				if (_slider_levelnumb == null)
	            {
					_slider_levelnumb = m_uiTrans.FindUEComponent<UESlider>("slider_levelnumb");
	            }
	            return _slider_levelnumb;
		    }
        }

		public UEText txt_lv_title 
		{
			get
	        {
				if (_txt_lv_title == null)
	            {
					_txt_lv_title = m_uiTrans.FindUEComponent<UEText>("slider_levelnumb/txt_lv_title");
	            }
	            return _txt_lv_title;
		    }
        }

		public UEText txt_lv_level 
		{
			get
	        {
				if (_txt_lv_level == null)
	            {
					_txt_lv_level = m_uiTrans.FindUEComponent<UEText>("slider_levelnumb/txt_lv_level");
	            }
	            return _txt_lv_level;
		    }
        }

		public UEImage img_bg_di2 
		{
			get
	        {
				if (_img_bg_di2 == null)
	            {
					_img_bg_di2 = m_uiTrans.FindUEComponent<UEImage>("bg_di2");
	            }
	            return _img_bg_di2;
		    }
        }



	    /// <summary>
	    /// Replaces the root only for a non-null argument; a null one is logged and ignored,
	    /// keeping the earlier root. The cached child fields are never reset here, so a lookup made
	    /// against an earlier root keeps returning that earlier element.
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
	    

	    /// <summary>
	    /// Runs SetObjUI and then OnCreate unconditionally and returns OnCreate's result, so
	    /// OnCreate still runs when objUI was null and SetObjUI only logged.
	    /// </summary>
	    public virtual bool Create(GameObject objUI)
	    {
		    SetObjUI(objUI);
		    return OnCreate();
	    }

        /// <summary>
        /// Registers On_btn_herohead as the button's click action and On_slider_levelnumb as the
        /// slider's value-changed action, which receives the new float value. It then returns true.
        /// An override that skips the base call loses both registrations.
        /// </summary>
        protected virtual bool OnCreate()
        {

            this.btn_herohead.AddClickAction(new UnityAction<GameObject>(this.On_btn_herohead));
           this.slider_levelnumb.AddValueChangedAction(new UnityAction<float>(this.On_slider_levelnumb));
	        return true;
        }
	    
        
	    /** 查找路径  cont_main/headinfo/cont_container/btn_herohead 
	    * 英雄头像
	    */
	    public virtual void On_btn_herohead(GameObject obj)
	    {
	    }
        /** 查找路径  cont_main/headinfo/slider_levelnumb 
	    * 经验
	    */
	    public virtual void On_slider_levelnumb(float value)
	    {
	    }
	    
	    
	    
	    
	    
    }
}
