/*
 * Typed access to a team slot item: an add button at kongdi_jia, and a node container holding the
 * member's images and star scroll view. Properties find their component by path under m_uiTrans on
 * first read and cache it. Create stores the root, then OnCreate registers On_ClickBtn_kongdi_jia
 * on the add button as an empty hook for subclasses.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.CompilerServices;
using UnityEngine.Events;
using UEGUI;


namespace JalreRia
{
    /// <summary>
    ///  UE_teamItem 的简单描述(UE_teamItem_base.cs)
    /// </summary>
    public class UE_teamItem_base: IMsgPipe
    {
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UETMPButton _btn_kongdi_jia;
		public UETMPButton btn_kongdi_jia
		{
			get
			{
				if (_btn_kongdi_jia == null)
				{
					_btn_kongdi_jia = m_uiTrans.FindUEComponent<UETMPButton>("kongdi_jia");
				}
				return _btn_kongdi_jia;
			}
		}
		private UEContainer _cont_node;
		public UEContainer cont_node
		{
			get
			{
				if (_cont_node == null)
				{
					_cont_node = m_uiTrans.FindUEComponent<UEContainer>("node");
				}
				return _cont_node;
			}
		}
		private UEImage _img_jiaose_pinzhi_yuan06;
		public UEImage img_jiaose_pinzhi_yuan06
		{
			get
			{
				if (_img_jiaose_pinzhi_yuan06 == null)
				{
					_img_jiaose_pinzhi_yuan06 = m_uiTrans.FindUEComponent<UEImage>("node/pinzhidi_yuan_big/jiaose_pinzhi_yuan06");
				}
				return _img_jiaose_pinzhi_yuan06;
			}
		}
		private UEImage _img_wj_longma;
		public UEImage img_wj_longma
		{
			get
			{
				if (_img_wj_longma == null)
				{
					_img_wj_longma = m_uiTrans.FindUEComponent<UEImage>("node/jiaose/wj_longma");
				}
				return _img_wj_longma;
			}
		}
		private UEScrollView_horizontal _cont_StarScrollView;
		public UEScrollView_horizontal cont_StarScrollView
		{
            get
            {
				if(_cont_StarScrollView == null)
				{
					// The path runs through node. If it is missing, Find returns null and
					// GetComponent throws NullReferenceException.
					_cont_StarScrollView = m_uiTrans.Find("node/xingji_xiao02/StarScrollView").GetComponent<UEScrollView_horizontal>();
				}
				return _cont_StarScrollView;
			}
		}
		private UEImage _img_huo;
		public UEImage img_huo
		{
			get
			{
				if (_img_huo == null)
				{
					_img_huo = m_uiTrans.FindUEComponent<UEImage>("node/wuxing/huo");
				}
				return _img_huo;
			}
		}
		///初始化赋值
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null) 
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}else{
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}

		///变量初始化
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// Records whether OnCreate has already registered the click handler on this instance.
		/// </summary>
		private bool bCreate;
		protected virtual bool OnCreate()
		{   
			// Removing before re-adding keeps a single registration when Create is called more
			// than once. Without it, each call would add another handler and one click would fire
			// the hook repeatedly.
			if(bCreate)
			{
				btn_kongdi_jia.RemoveClickAction(On_ClickBtn_kongdi_jia);
			}
			bCreate = true;                        
			btn_kongdi_jia.AddClickAction(On_ClickBtn_kongdi_jia);
		    return true;
		}

        //鼠标点击事件
        public virtual void On_ClickBtn_kongdi_jia(GameObject go)
		{}
    }//endofcalss
}//endof namespace
