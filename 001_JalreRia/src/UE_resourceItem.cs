/*
 * Binds a UI GameObject and resolves four child components by name (daojuDi, common, Text,
 * yuanbao), caching each one on first access. Create sets the transform through SetObjUI, and then
 * OnCreate hooks the common button's click to On_ClickBtn_common. That handler is empty here and
 * virtual, so a subclass can supply the behaviour.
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
	public class UE_resourceItem : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UEImage _img_daojuDi;
		private UEButton _btn_common;
		private UETMPText _txt_Text;
		private UEImage _img_yuanbao;

		#region 组件查询
		public UEImage img_daojuDi
		{
			get
			{
				if(_img_daojuDi == null)
				{
					_img_daojuDi = m_uiTrans.FindUEComponent<UEImage>("daojuDi");
				}
				return _img_daojuDi;
			}
		}
		public UEButton btn_common
		{
			get
			{
				if(_btn_common == null)
				{
					_btn_common = m_uiTrans.FindUEComponent<UEButton>("common");
				}
				return _btn_common;
			}
		}
		public UETMPText txt_Text
		{
			get
			{
				if(_txt_Text == null)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("Text");
				}
				return _txt_Text;
			}
		}
		public UEImage img_yuanbao
		{
			get
			{
				if(_img_yuanbao == null)
				{
					_img_yuanbao = m_uiTrans.FindUEComponent<UEImage>("yuanbao");
				}
				return _img_yuanbao;
			}
		}
		#endregion


		#region 工具方法
		public virtual void SetObjUI(GameObject objUI)
		{
			// A null objUI only logs an error and keeps the earlier transform, yet Create still
			// goes on to call OnCreate.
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
			// Reading btn_common here runs its child lookup, so m_uiTrans must already have been
			// set by SetObjUI.
			btn_common.AddClickAction( On_ClickBtn_common);
			return true;
		}
		#endregion

		#region OnClick事件
		public virtual void On_ClickBtn_common(GameObject btnGo)
		{
		}
		#endregion
	}
}
