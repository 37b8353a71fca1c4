/*
 * Exposes three parallel groups under the root Transform, each a container holding a detail button
 * and an add button. All elements are resolved lazily by path and cached on first read. Create
 * must run first: it stores the root via SetObjUI, then OnCreate reads all six buttons, which
 * resolves them at once, and registers one click action per button. The six handlers are empty
 * virtual methods, so the response to each click is supplied by a subclass override.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;
using UnityEngine.Events;
using JalreRia;
namespace JalreRia
{
    public class UE_cont_toutiao_resource : IMsgPipe
    {	
	    public GameObject m_objUI;
	    /// <summary>
	    /// Transform that all relative paths below are searched under; it stays null until SetObjUI
	    /// receives a non-null object.
	    /// </summary>
	    protected Transform m_uiTrans;
		private UEContainer _cont_res_yuanbao;
		private UEButton _btn_yuanbao_detail;
		private UEButton _btn_yuanbao_add;
		private UEContainer _cont_res_jinbi;
		private UEButton _btn_jinbi_detail;
		private UEButton _btn_jinbi_add;
		private UEContainer _cont_res_tili;
		private UEButton _btn_tili_detail;
		private UEButton _btn_tili_add;
		/// <summary>
		/// The first read looks up cont_res_yuanbao and stores it. A null result is not cached, so
		/// later reads repeat the search until the node exists. The cast on return is to the
		/// field's own type and changes nothing.
		/// </summary>
		public UEContainer cont_res_yuanbao 
		{
			get
	        {
				if (_cont_res_yuanbao == null)
	            {
					_cont_res_yuanbao = m_uiTrans.FindUEComponent<UEContainer>("cont_res_yuanbao");
	            }
	            return (UEContainer)_cont_res_yuanbao;
		    }
        }

		/// <summary>
		/// Each button path is prefixed by its group's container, so both buttons of a group must
		/// stay direct children of that container for the lookup to succeed.
		/// </summary>
		public UEButton btn_yuanbao_detail 
		{
			get
	        {
				if (_btn_yuanbao_detail == null)
	            {
					_btn_yuanbao_detail = m_uiTrans.FindUEComponent<UEButton>("cont_res_yuanbao/btn_yuanbao_detail");
	            }
	            return (UEButton)_btn_yuanbao_detail;
		    }
        }

		public UEButton btn_yuanbao_add 
		{
			get
	        {
				if (_btn_yuanbao_add == null)
	            {
					_btn_yuanbao_add = m_uiTrans.FindUEComponent<UEButton>("cont_res_yuanbao/btn_yuanbao_add");
	            }
	            return (UEButton)_btn_yuanbao_add;
		    }
        }

		public UEContainer cont_res_jinbi 
		{
			get
	        {
				if (_cont_res_jinbi == null)
	            {
					_cont_res_jinbi = m_uiTrans.FindUEComponent<UEContainer>("cont_res_jinbi");
	            }
	            return (UEContainer)_cont_res_jinbi;
		    }
        }

		public UEButton btn_jinbi_detail 
		{
			get
	        {
				if (_btn_jinbi_detail == null)
	            {
					_btn_jinbi_detail = m_uiTrans.FindUEComponent<UEButton>("cont_res_jinbi/btn_jinbi_detail");
	            }
	            return (UEButton)_btn_jinbi_detail;
		    }
        }

		public UEButton btn_jinbi_add 
		{
			get
	        {
				if (_btn_jinbi_add == null)
	            {
					_btn_jinbi_add = m_uiTrans.FindUEComponent<UEButton>("cont_res_jinbi/btn_jinbi_add");
	            }
	            return (UEButton)_btn_jinbi_add;
		    }
        }

		public UEContainer cont_res_tili 
		{
			get
	        {
				if (_cont_res_tili == null)
	            {
					_cont_res_tili = m_uiTrans.FindUEComponent<UEContainer>("cont_res_tili");
	            }
	            return (UEContainer)_cont_res_tili;
		    }
        }

		public UEButton btn_tili_detail 
		{
			get
	        {
				if (_btn_tili_detail == null)
	            {
					_btn_tili_detail = m_uiTrans.FindUEComponent<UEButton>("cont_res_tili/btn_tili_detail");
	            }
	            return (UEButton)_btn_tili_detail;
		    }
        }

		public UEButton btn_tili_add 
		{
			get
	        {
				if (_btn_tili_add == null)
	            {
					_btn_tili_add = m_uiTrans.FindUEComponent<UEButton>("cont_res_tili/btn_tili_add");
	            }
	            return (UEButton)_btn_tili_add;
		    }
        }



	    /// <summary>
	    /// Only a non-null argument replaces the root; a null one is logged and ignored. Any
	    /// earlier root and every cached element stay in place, and cached elements are not
	    /// refreshed even when the root changes.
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
	    /// Order matters: the root must be set before OnCreate reads the button properties.
	    /// OnCreate runs even when objUI is null and SetObjUI only logged.
	    /// </summary>
	    public virtual bool Create(GameObject objUI)
	    {
		    SetObjUI(objUI);
		    return OnCreate();
	    }

        /// <summary>
        /// Binds each button to the handler of the same group and kind, for example btn_jinbi_add
        /// to On_btn_jinbi_add. The three container properties are not touched here and stay
        /// unresolved until first read. This class always returns true.
        /// </summary>
        protected virtual bool OnCreate()
        {

            this.btn_yuanbao_detail.AddClickAction(new UnityAction<GameObject>(this.On_btn_yuanbao_detail));
           this.btn_yuanbao_add.AddClickAction(new UnityAction<GameObject>(this.On_btn_yuanbao_add));
           this.btn_jinbi_detail.AddClickAction(new UnityAction<GameObject>(this.On_btn_jinbi_detail));
           this.btn_jinbi_add.AddClickAction(new UnityAction<GameObject>(this.On_btn_jinbi_add));
           this.btn_tili_detail.AddClickAction(new UnityAction<GameObject>(this.On_btn_tili_detail));
           this.btn_tili_add.AddClickAction(new UnityAction<GameObject>(this.On_btn_tili_add));
	        return true;
        }
	    
        
	    /** 查找路径  cont_main/toutiao_resource/cont_res_yuanbao/btn_yuanbao_detail 
	    * 元宝详情
	    */
	    public virtual void On_btn_yuanbao_detail(GameObject obj)
	    {
	    }
        /** 查找路径  cont_main/toutiao_resource/cont_res_yuanbao/btn_yuanbao_add 
	    * 元宝添加
	    */
	    public virtual void On_btn_yuanbao_add(GameObject obj)
	    {
	    }
        /** 查找路径  cont_main/toutiao_resource/cont_res_jinbi/btn_jinbi_detail 
	    * 金币详情
	    */
	    public virtual void On_btn_jinbi_detail(GameObject obj)
	    {
	    }
        /** 查找路径  cont_main/toutiao_resource/cont_res_jinbi/btn_jinbi_add 
	    * 金币添加
	    */
	    public virtual void On_btn_jinbi_add(GameObject obj)
	    {
	    }
        /** 查找路径  cont_main/toutiao_resource/cont_res_tili/btn_tili_detail 
	    * 体力详情
	    */
	    public virtual void On_btn_tili_detail(GameObject obj)
	    {
	    }
        /** 查找路径  cont_main/toutiao_resource/cont_res_tili/btn_tili_add 
	    * 体力添加
	    */
	    public virtual void On_btn_tili_add(GameObject obj)
	    {
	    }
	    
	    
	    
	    
	    
    }
}
