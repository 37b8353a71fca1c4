/*
 * Binds a UI GameObject and resolves four child components by name (bg, icon, name, attr), caching
 * each one the first time it is read. Create stores the object's transform through SetObjUI and
 * then runs the OnCreate hook, so m_uiTrans must be set before any component property is read.
 * Here OnCreate does nothing more and reports success.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;
using Object = UnityEngine.Object;
using DG.Tweening;
namespace JalreRia
{
	public class UE_attrsubItem0 : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UEImage _img_bg;
		private UEImage _img_icon;
		private UETMPText _txt_name;
		private UETMPText _txt_attr;

		#region 组件查询
		public UEImage img_bg
		{
			get
			{
				// A lookup that finds nothing leaves the field null, so the search runs again on
				// the next read.
				if(_img_bg == null)
				{
					_img_bg = m_uiTrans.FindUEComponent<UEImage>("bg");
				}
				return _img_bg;
			}
		}
		public UEImage img_icon
		{
			get
			{
				if(_img_icon == null)
				{
					_img_icon = m_uiTrans.FindUEComponent<UEImage>("icon");
				}
				return _img_icon;
			}
		}
		public UETMPText txt_name
		{
			get
			{
				if(_txt_name == null)
				{
					_txt_name = m_uiTrans.FindUEComponent<UETMPText>("name");
				}
				return _txt_name;
			}
		}
		public UETMPText txt_attr
		{
			get
			{
				if(_txt_attr == null)
				{
					_txt_attr = m_uiTrans.FindUEComponent<UETMPText>("attr");
				}
				return _txt_attr;
			}
		}
		#endregion


		#region 工具方法
		public virtual void SetObjUI(GameObject objUI)
		{
			if(objUI != null)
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
		#endregion


		#region 自动生成代码
		protected virtual bool OnCreate()
		{
			return true;
		}
		#endregion

		#region OnClick事件
		#endregion
	}
}
