/*
 * Typed access to one reward-item prefab, plus wiring for its single button. SetObjUI stores the
 * root object and its transform. Each property then finds its component by a path under that
 * transform on first read and caches it. Create must run before any property is read, because
 * every lookup goes through m_uiTrans. Create sets the root, then OnCreate registers
 * On_ClickBtn_btn on the button as a hook for subclasses to override.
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
    ///  UE_RewardItem 的简单描述(UE_RewardItem_base.cs)
    /// </summary>
    public class UE_RewardItem_base: IMsgPipe
    {
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UEImage _img_common_daojukuang7;
		public UEImage img_common_daojukuang7
		{
			get
			{
				// Unity's overloaded null check also treats a destroyed component as null, so a
				// cached image whose object was destroyed is looked up again here.
				if (_img_common_daojukuang7 == null)
				{
					_img_common_daojukuang7 = m_uiTrans.FindUEComponent<UEImage>("btn/common_daojukuang7");
				}
				return _img_common_daojukuang7;
			}
		}
		private UETMPButton _btn_btn;
		public UETMPButton btn_btn
		{
			get
			{
				if (_btn_btn == null)
				{
					_btn_btn = m_uiTrans.FindUEComponent<UETMPButton>("btn");
				}
				return _btn_btn;
			}
		}
		private UEImage _img_icon;
		public UEImage img_icon
		{
			get
			{
				if (_img_icon == null)
				{
					_img_icon = m_uiTrans.FindUEComponent<UEImage>("icon");
				}
				return _img_icon;
			}
		}
		private UEImage _img_wj_longma;
		public UEImage img_wj_longma
		{
			get
			{
				if (_img_wj_longma == null)
				{
					_img_wj_longma = m_uiTrans.FindUEComponent<UEImage>("jiaose/wj_longma");
				}
				return _img_wj_longma;
			}
		}
		private UEImage _img_suipian;
		public UEImage img_suipian
		{
			get
			{
				if (_img_suipian == null)
				{
					_img_suipian = m_uiTrans.FindUEComponent<UEImage>("suipian");
				}
				return _img_suipian;
			}
		}
		private UETMPText _txt_shuliang_h30;
		public UETMPText txt_shuliang_h30
		{
			get
			{
				if (_txt_shuliang_h30 == null)
				{
					_txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuliang_h30");
				}
				return _txt_shuliang_h30;
			}
		}
		private UEImage _img_huo;
		public UEImage img_huo
		{
			get
			{
				if (_img_huo == null)
				{
					_img_huo = m_uiTrans.FindUEComponent<UEImage>("wuxing/huo");
				}
				return _img_huo;
			}
		}
		///初始化赋值
		public virtual void SetObjUI(GameObject objUI)
		{
			// On null, the earlier root and transform stay in place. Cached components are not
			// cleared when a new root is set, so properties already read keep pointing into the
			// earlier hierarchy.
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

		private bool bCreate;
		protected virtual bool OnCreate()
		{   
			// On a repeated Create, the handler is removed before being added again, so one click
			// runs On_ClickBtn_btn once rather than once per Create call.
			if(bCreate)
			{
				btn_btn.RemoveClickAction(On_ClickBtn_btn);
			}
			bCreate = true;                        
			btn_btn.AddClickAction(On_ClickBtn_btn);
		    return true;
		}

        //鼠标点击事件
        public virtual void On_ClickBtn_btn(GameObject btnGo)
		{}
    }//endofcalss
}//endof namespace
