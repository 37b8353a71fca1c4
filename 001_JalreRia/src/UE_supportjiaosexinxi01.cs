/*
 * Holds a UI GameObject and resolves two buttons, a container, a text, a quality image and six
 * numbered images by fixed child paths relative to its transform, caching each one after a lookup
 * returns non-null. Create stores the object through SetObjUI and then calls OnCreate, which reads
 * both button properties and so looks them up before attaching click handlers. Both handlers are
 * virtual and empty here, so any click behavior comes from a subclass override.
 */
using System.Runtime;
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	public class UE_supportjiaosexinxi01 : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		/// <summary>
		/// These fields stay null until their getter runs, and the getter keeps searching on each
		/// read while the field is still null.
		/// </summary>
		UETMPButton _btn_yaoqing;
		UEContainer _cont_xinxi;
		UETMPButton _btn_namedi;
		UETMPText _txt_name_h30_t2;
		UEImage _img_cmn_RoleQuality_S_57x57;
		UEImage _img_cmn_role_xing02__1_size70;
		UEImage _img_cmn_role_xing02__2_size70;
		UEImage _img_cmn_role_xing02__3_size70;
		UEImage _img_cmn_role_xing02__4_size70;
		UEImage _img_cmn_role_xing02__5_size70;
		UEImage _img_cmn_role_xing02__6_size70;
		public UETMPButton btn_yaoqing
		{
			get
			{
				if (_btn_yaoqing == null)
					_btn_yaoqing = m_uiTrans.FindUEComponent<UETMPButton>("yaoqing");
				return _btn_yaoqing;
			}
		}
		public UEContainer cont_xinxi
		{
			get
			{
				if (_cont_xinxi == null)
					_cont_xinxi = m_uiTrans.FindUEComponent<UEContainer>("xinxi");
				return _cont_xinxi;
			}
		}
		/// <summary>
		/// This path sits under xinxi, the same child that cont_xinxi resolves, so both depend on
		/// that node keeping its name.
		/// </summary>
		public UETMPButton btn_namedi
		{
			get
			{
				if (_btn_namedi == null)
					_btn_namedi = m_uiTrans.FindUEComponent<UETMPButton>("xinxi/namedi");
				return _btn_namedi;
			}
		}
		public UETMPText txt_name_h30_t2
		{
			get
			{
				if (_txt_name_h30_t2 == null)
					_txt_name_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/name_h30_t2");
				return _txt_name_h30_t2;
			}
		}
		public UEImage img_cmn_RoleQuality_S_57x57
		{
			get
			{
				if (_img_cmn_RoleQuality_S_57x57 == null)
					_img_cmn_RoleQuality_S_57x57 = m_uiTrans.FindUEComponent<UEImage>("xinxi/pinzhi/cmn_RoleQuality_S_57x57");
				return _img_cmn_RoleQuality_S_57x57;
			}
		}
		/// <summary>
		/// The six numbered images share one pattern: index n is found at
		/// xinxi/xing/cmn_role_xing02_2_n_size70/cmn_role_xing02__n_size70. Adding another means a
		/// new property with both indexes changed.
		/// </summary>
		public UEImage img_cmn_role_xing02__1_size70
		{
			get
			{
				if (_img_cmn_role_xing02__1_size70 == null)
					_img_cmn_role_xing02__1_size70 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xing/cmn_role_xing02_2_1_size70/cmn_role_xing02__1_size70");
				return _img_cmn_role_xing02__1_size70;
			}
		}
		public UEImage img_cmn_role_xing02__2_size70
		{
			get
			{
				if (_img_cmn_role_xing02__2_size70 == null)
					_img_cmn_role_xing02__2_size70 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xing/cmn_role_xing02_2_2_size70/cmn_role_xing02__2_size70");
				return _img_cmn_role_xing02__2_size70;
			}
		}
		public UEImage img_cmn_role_xing02__3_size70
		{
			get
			{
				if (_img_cmn_role_xing02__3_size70 == null)
					_img_cmn_role_xing02__3_size70 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xing/cmn_role_xing02_2_3_size70/cmn_role_xing02__3_size70");
				return _img_cmn_role_xing02__3_size70;
			}
		}
		public UEImage img_cmn_role_xing02__4_size70
		{
			get
			{
				if (_img_cmn_role_xing02__4_size70 == null)
					_img_cmn_role_xing02__4_size70 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xing/cmn_role_xing02_2_4_size70/cmn_role_xing02__4_size70");
				return _img_cmn_role_xing02__4_size70;
			}
		}
		public UEImage img_cmn_role_xing02__5_size70
		{
			get
			{
				if (_img_cmn_role_xing02__5_size70 == null)
					_img_cmn_role_xing02__5_size70 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xing/cmn_role_xing02_2_5_size70/cmn_role_xing02__5_size70");
				return _img_cmn_role_xing02__5_size70;
			}
		}
		public UEImage img_cmn_role_xing02__6_size70
		{
			get
			{
				if (_img_cmn_role_xing02__6_size70 == null)
					_img_cmn_role_xing02__6_size70 = m_uiTrans.FindUEComponent<UEImage>("xinxi/xing/cmn_role_xing02_2_6_size70/cmn_role_xing02__6_size70");
				return _img_cmn_role_xing02__6_size70;
			}
		}
		/// <summary>
		/// Cached component fields are not cleared here, so a later call with a different object
		/// keeps components already resolved from the first one. On null only an error is logged.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				this.m_objUI = objUI;
				this.m_uiTrans = this.m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		/// <summary>
		/// Order matters: SetObjUI has to set m_uiTrans before OnCreate runs, because the button
		/// lookups in OnCreate search from that transform.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			this.SetObjUI(objUI);
			return this.OnCreate();
		}
		protected virtual bool OnCreate()
		{
			// The handlers are virtual methods passed by reference, so a subclass override is the
			// one that runs on click.
			this.btn_yaoqing.AddClickAction(On_ClickBtn_yaoqing);
			this.btn_namedi.AddClickAction(On_ClickBtn_namedi);

			return true;
		}
		/// <summary>
		/// Empty here; a subclass overrides this to react to the click wired up in OnCreate.
		/// </summary>
		public virtual void On_ClickBtn_yaoqing(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_namedi(GameObject btnGo)
		{
		}

	}
}
