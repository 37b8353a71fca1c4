/*
 * Wraps an already instantiated UI object and exposes its child images and text components as
 * properties, each found by a path below the object's transform on first read and then cached.
 * Create stores the object through SetObjUI and then runs the OnCreate hook, so the properties are
 * meant to be read only after Create or SetObjUI has supplied a non-null object.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_SystemAlert : IMsgPipe
	{
		public GameObject m_objUI = null;
		protected Transform m_uiTrans = null;
		
		/// <summary>
		/// Each property below looks up its component only while the backing field is null, so a
		/// lookup that returns null is repeated on every read. Once a component is found, it is
		/// reused without searching again.
		/// </summary>
		public UEGUI.UEImage img_xitong_di
		{
			get
			{
				if (_img_xitong_di == null)
				{
					_img_xitong_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("xitong_di");
				}
				return _img_xitong_di;
			}
		}
		
		private UEGUI.UEImage _img_xitong_di = null;
		public UEGUI.UEImage img_xitong_liaotiandi
		{
			get
			{
				if (_img_xitong_liaotiandi == null)
				{
					_img_xitong_liaotiandi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("xitong_liaotiandi");
				}
				return _img_xitong_liaotiandi;
			}
		}
		
		private UEGUI.UEImage _img_xitong_liaotiandi = null;
		public UEGUI.UEImage img_jiaosetouxiangdi
		{
			get
			{
				if (_img_jiaosetouxiangdi == null)
				{
					_img_jiaosetouxiangdi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("touxiang/jiaosetouxiangdi");
				}
				return _img_jiaosetouxiangdi;
			}
		}
		
		private UEGUI.UEImage _img_jiaosetouxiangdi = null;
		public UEGUI.UEImage img_system_wj_xiaolongnv_size65
		{
			get
			{
				if (_img_system_wj_xiaolongnv_size65 == null)
				{
					_img_system_wj_xiaolongnv_size65 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("touxiang/jiaose/system_wj_xiaolongnv_size65");
				}
				return _img_system_wj_xiaolongnv_size65;
			}
		}
		
		private UEGUI.UEImage _img_system_wj_xiaolongnv_size65 = null;
		public UEGUI.UETMPText txt_system_time_h22
		{
			get
			{
				if (_txt_system_time_h22 == null)
				{
					_txt_system_time_h22 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("touxiang/system_time_h22");
				}
				return _txt_system_time_h22;
			}
		}
		
		private UEGUI.UETMPText _txt_system_time_h22 = null;
		public UEGUI.UETMPText txt_xitong_h26
		{
			get
			{
				if (_txt_xitong_h26 == null)
				{
					_txt_xitong_h26 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xitong_h26");
				}
				return _txt_xitong_h26;
			}
		}
		
		private UEGUI.UETMPText _txt_xitong_h26 = null;
		public UEGUI.UETMPText txt_xitongshuoming_h28
		{
			get
			{
				if (_txt_xitongshuoming_h28 == null)
				{
					_txt_xitongshuoming_h28 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xitongshuoming_h28");
				}
				return _txt_xitongshuoming_h28;
			}
		}
		
		private UEGUI.UETMPText _txt_xitongshuoming_h28 = null;

		/// <summary>
		/// Cached components are not reset here, so calling this again with a different object
		/// leaves properties already read pointing at children of the earlier object. A null
		/// argument is only logged and leaves the previous object and transform in place.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				this.m_uiTrans = this.m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		
		/// <summary>
		/// Returns OnCreate's result even when objUI was null, because SetObjUI only logs that
		/// case; the base hook here always returns true.
		/// </summary>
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
