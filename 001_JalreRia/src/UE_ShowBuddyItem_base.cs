/*
 * Typed access to the images and star scroll view of a small buddy item. Each property looks up
 * its component by path under m_uiTrans on first read and caches it, so Create or SetObjUI must
 * first have run with a non-null object. OnCreate wires no events and returns true.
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
    ///  UE_ShowBuddyItem 的简单描述(UE_ShowBuddyItem_base.cs)
    /// </summary>
    public class UE_ShowBuddyItem_base: IMsgPipe
    {
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UEImage _img_common_daojukuang06_03;
		public UEImage img_common_daojukuang06_03
		{
			get
			{
				// Once found, the component is kept and is looked up again only if it compares
				// equal to null, which in Unity includes a destroyed object.
				if (_img_common_daojukuang06_03 == null)
				{
					_img_common_daojukuang06_03 = m_uiTrans.FindUEComponent<UEImage>("daojukuang/common_daojukuang06_03");
				}
				return _img_common_daojukuang06_03;
			}
		}
		private UEImage _img_wj_sunwukong_size60;
		public UEImage img_wj_sunwukong_size60
		{
			get
			{
				if (_img_wj_sunwukong_size60 == null)
				{
					_img_wj_sunwukong_size60 = m_uiTrans.FindUEComponent<UEImage>("wj_sunwukong_size60");
				}
				return _img_wj_sunwukong_size60;
			}
		}
		private UEImage _img_pinzhi01_xiao02;
		public UEImage img_pinzhi01_xiao02
		{
			get
			{
				if (_img_pinzhi01_xiao02 == null)
				{
					_img_pinzhi01_xiao02 = m_uiTrans.FindUEComponent<UEImage>("pinzhi_xiao02/pinzhi01_xiao02");
				}
				return _img_pinzhi01_xiao02;
			}
		}
		private UEScrollView_horizontal _cont_StarScrollView;
		public UEScrollView_horizontal cont_StarScrollView
		{
            get
            {
				if(_cont_StarScrollView == null)
				{
					// Transform.Find yields null for a missing path, and calling GetComponent on
					// that throws, so this path must exist in the prefab.
					_cont_StarScrollView = m_uiTrans.Find("xingji_xiao02/StarScrollView").GetComponent<UEScrollView_horizontal>();
				}
				return _cont_StarScrollView;
			}
		}
		private UEImage _img_huo_xiao01;
		public UEImage img_huo_xiao01
		{
			get
			{
				if (_img_huo_xiao01 == null)
				{
					_img_huo_xiao01 = m_uiTrans.FindUEComponent<UEImage>("wuxing_xiao01/huo_xiao01");
				}
				return _img_huo_xiao01;
			}
		}
        ///初始化赋值
        public virtual void SetObjUI(GameObject objUI)
		{
			// A null object only logs an error. m_objUI and m_uiTrans keep any earlier values, and
			// Create still goes on to call OnCreate.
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

		protected virtual bool OnCreate()
		{
						
			     return true;
		}
    }//endofcalss
}//endof namespace
