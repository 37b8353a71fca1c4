/*
 * Wraps a task HUD item whose elements all live under a tweenNode child of the root. It has a main
 * and an other title group with matching name, count and icon children, a description text, two
 * effect nodes, and a reward button with its own children. Plain nodes are found with
 * Transform.Find and typed elements with FindUEComponent, each resolved on first read and cached.
 * Create stores the root, then OnCreate reads both buttons, resolving them immediately, and binds
 * their clicks to the empty virtual hooks On_btn_Turn and On_btn_getreward.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;
using UnityEngine.Events;
using JalreRia;
using TMPro;
namespace JalreRia
{
    public class UE_taskinfo_huditem : IMsgPipe
    {	
	    public GameObject m_objUI;
	    /// <summary>
	    /// Search root for every path below; it is set only by SetObjUI with a non-null object, and
	    /// calling Transform.Find on it while it is still null throws a NullReferenceException.
	    /// </summary>
	    protected Transform m_uiTrans;
		private Transform _Tween_All;
		private Transform _Effect_ShowEffect;
		private Transform _Effect_ShowEffect1;
		private UETMPText _txt_taskName_main;
		private UETMPText _txt_taskName_other;
		private UETMPText _txt_taskNum_main;
		private UETMPText _txt_taskNum_other;
		private Transform _taskMain;
		private Transform _taskother;
		private UEImage _img_taskIconMain;
		private UEImage _img_taskIconother;
		private UETMPText _txt_taskdes;
		private UETMPButton _btn_renwufanwei;
		private UEImage _img_kelingqu;
		private UETMPButton _btn_getrewardBtn;
		private UEImage _img_baoxiang01_close;
		private UEContainer _img_baoxiang01_open;
		/// <summary>
		/// Resolves the tweenNode child that contains every other element of this item; the
		/// property name differs from the node name, so the hierarchy itself uses tweenNode.
		/// Because Transform is a Unity object, a cached Transform that has been destroyed compares
		/// equal to null and triggers a fresh Find.
		/// </summary>
		public Transform Tween_All 
		{
			get
	        {
				if (_Tween_All == null)
	            {
					_Tween_All = m_uiTrans.Find("tweenNode");
	            }
	            return _Tween_All;
		    }
        }

		/// <summary>
		/// Found under the renwu_kelingqu node, the same node img_kelingqu wraps, whereas
		/// Effect_ShowEffect1 sits directly under the button. Deactivating renwu_kelingqu therefore
		/// hides this effect but not the other one.
		/// </summary>
		public Transform Effect_ShowEffect 
		{
			get
	        {
				if (_Effect_ShowEffect == null)
	            {
					_Effect_ShowEffect = m_uiTrans.Find("tweenNode/renwufanweiBtn/renwu_kelingqu/eff_renwu_ScrollView_01");
	            }
	            return _Effect_ShowEffect;
		    }
        }

		public Transform Effect_ShowEffect1 
		{
			get
	        {
				if (_Effect_ShowEffect1 == null)
	            {
					_Effect_ShowEffect1 = m_uiTrans.Find("tweenNode/renwufanweiBtn/eff_renwu_ScrollView_02");
	            }
	            return _Effect_ShowEffect1;
		    }
        }

		/// <summary>
		/// The main and other groups use identical child names, txt_taskname and icon, so only the
		/// main or other segment of the path tells paired properties apart. A path copied between
		/// them must change that segment.
		/// </summary>
		public UETMPText txt_taskName_main 
		{
			get
	        {
				if (_txt_taskName_main == null)
	            {
					_txt_taskName_main = m_uiTrans.FindUEComponent<UETMPText>("tweenNode/renwufanweiBtn/titlearea/main/txt_taskname");
	            }
	            return _txt_taskName_main;
		    }
        }

		public UETMPText txt_taskName_other 
		{
			get
	        {
				if (_txt_taskName_other == null)
	            {
					_txt_taskName_other = m_uiTrans.FindUEComponent<UETMPText>("tweenNode/renwufanweiBtn/titlearea/other/txt_taskname");
	            }
	            return _txt_taskName_other;
		    }
        }

		/// <summary>
		/// The count text is nested inside the name text node, one level deeper than the name path,
		/// so moving the name node moves the count with it.
		/// </summary>
		public UETMPText txt_taskNum_main 
		{
			get
	        {
				if (_txt_taskNum_main == null)
	            {
					_txt_taskNum_main = m_uiTrans.FindUEComponent<UETMPText>("tweenNode/renwufanweiBtn/titlearea/main/txt_taskname/txt_taskNum");
	            }
	            return _txt_taskNum_main;
		    }
        }

		public UETMPText txt_taskNum_other 
		{
			get
	        {
				if (_txt_taskNum_other == null)
	            {
					_txt_taskNum_other = m_uiTrans.FindUEComponent<UETMPText>("tweenNode/renwufanweiBtn/titlearea/other/txt_taskname/txt_taskNum");
	            }
	            return _txt_taskNum_other;
		    }
        }

		public Transform taskMain 
		{
			get
	        {
				if (_taskMain == null)
	            {
					_taskMain = m_uiTrans.Find("tweenNode/renwufanweiBtn/titlearea/main");
	            }
	            return _taskMain;
		    }
        }

		public Transform taskother 
		{
			get
	        {
				if (_taskother == null)
	            {
					_taskother = m_uiTrans.Find("tweenNode/renwufanweiBtn/titlearea/other");
	            }
	            return _taskother;
		    }
        }

		public UEImage img_taskIconMain 
		{
			get
	        {
				if (_img_taskIconMain == null)
	            {
					_img_taskIconMain = m_uiTrans.FindUEComponent<UEImage>("tweenNode/renwufanweiBtn/titlearea/main/icon");
	            }
	            return _img_taskIconMain;
		    }
        }

		public UEImage img_taskIconother 
		{
			get
	        {
				if (_img_taskIconother == null)
	            {
					_img_taskIconother = m_uiTrans.FindUEComponent<UEImage>("tweenNode/renwufanweiBtn/titlearea/other/icon");
	            }
	            return _img_taskIconother;
		    }
        }

		public UETMPText txt_taskdes 
		{
			get
	        {
				if (_txt_taskdes == null)
	            {
					_txt_taskdes = m_uiTrans.FindUEComponent<UETMPText>("tweenNode/renwufanweiBtn/titlearea/txt_taskdes");
	            }
	            return _txt_taskdes;
		    }
        }

		public UETMPButton btn_renwufanwei 
		{
			get
	        {
				if (_btn_renwufanwei == null)
	            {
					_btn_renwufanwei = m_uiTrans.FindUEComponent<UETMPButton>("tweenNode/renwufanweiBtn");
	            }
	            return _btn_renwufanwei;
		    }
        }

		public UEImage img_kelingqu 
		{
			get
	        {
				if (_img_kelingqu == null)
	            {
					_img_kelingqu = m_uiTrans.FindUEComponent<UEImage>("tweenNode/renwufanweiBtn/renwu_kelingqu");
	            }
	            return _img_kelingqu;
		    }
        }

		public UETMPButton btn_getrewardBtn 
		{
			get
	        {
				if (_btn_getrewardBtn == null)
	            {
					_btn_getrewardBtn = m_uiTrans.FindUEComponent<UETMPButton>("tweenNode/getrewardBtn");
	            }
	            return _btn_getrewardBtn;
		    }
        }

		public UEImage img_baoxiang01_close 
		{
			get
	        {
				if (_img_baoxiang01_close == null)
	            {
					_img_baoxiang01_close = m_uiTrans.FindUEComponent<UEImage>("tweenNode/getrewardBtn/icon_baoxiang01_close");
	            }
	            return _img_baoxiang01_close;
		    }
        }

		/// <summary>
		/// Returns a UEContainer found at the rewardTip node under the reward button, not an image
		/// component.
		/// </summary>
		public UEContainer img_baoxiang01_open 
		{
			get
	        {
				if (_img_baoxiang01_open == null)
	            {
					_img_baoxiang01_open = m_uiTrans.FindUEComponent<UEContainer>("tweenNode/getrewardBtn/rewardTip");
	            }
	            return _img_baoxiang01_open;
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
	    

	    /// <summary>
	    /// SetObjUI runs before OnCreate so the button lookups have a root; OnCreate still runs if
	    /// objUI was null and only an error was logged.
	    /// </summary>
	    public virtual bool Create(GameObject objUI)
	    {
		    SetObjUI(objUI);
		    return OnCreate();
	    }

        /// <summary>
        /// The renwufanwei button's click goes to On_btn_Turn, whose name does not follow the
        /// button's name, and the reward button's click goes to On_btn_getreward. This class always
        /// returns true.
        /// </summary>
        protected virtual bool OnCreate()
        {

            this.btn_renwufanwei.AddClickAction(new UnityAction<GameObject>(this.On_btn_Turn));
           this.btn_getrewardBtn.AddClickAction(new UnityAction<GameObject>(this.On_btn_getreward));
	        return true;
        }
	    
        
	    /** 查找路径  cont_taskinfo_hud/huditem/tweenNode/renwufanweiBtn 
	    * 
	    */
	    public virtual void On_btn_Turn(GameObject obj)
	    {
	    }
        /** 查找路径  cont_taskinfo_hud/huditem/tweenNode/getrewardBtn 
	    * 
	    */
	    public virtual void On_btn_getreward(GameObject obj)
	    {
	    }
	    
	    
	    
	    
	    
    }
}
