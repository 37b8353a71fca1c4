/*
 * Binds one invite-list row of a UI prefab to typed accessors and wires its single button. Create
 * stores the root object and transform through SetObjUI, then OnCreate attaches the button's click
 * handler. Each accessor lazily finds its component by a path under "list01/" relative to that
 * transform and caches it. The click handler is an empty virtual method for a subclass to
 * override.
 */
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
	public class UE_guildInvItem : IMsgPipe
	{
		/// <summary>
		/// Assigned only by SetObjUI with a non-null object.
		/// </summary>
		public GameObject m_objUI;

		/// <summary>
		/// Base transform for all accessor paths. It must be set before any accessor is read.
		/// </summary>
		protected Transform m_uiTrans;

		private UETMPText _txt_zhanlizhi_h38_t5;

		private UETMPText _txt_lv_h34_t5;

		private UETMPText _txt_name_h34_t5;

		private UETMPText _txt_zhuangtai_h30_t5;

		private UETMPButton _btn_yaoqing_btn;

		private UEContainer _cont_ugui_common_playerHead;

		private UEImage _img_wj_sunwukong;

		private UEImage _img_icon_touxiangkuang01;


		/// <summary>
		/// Found on first read and cached. If the result is null, each later read repeats the
		/// search.
		/// </summary>
		public UETMPText txt_zhanlizhi_h38_t5
		{
			get
			{
				if (_txt_zhanlizhi_h38_t5 == null)
				{
					_txt_zhanlizhi_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("list01/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5;
			}
		}

		public UETMPText txt_lv_h34_t5
		{
			get
			{
				if (_txt_lv_h34_t5 == null)
				{
					_txt_lv_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("list01/lv_h34_t5");
				}
				return _txt_lv_h34_t5;
			}
		}

		public UETMPText txt_name_h34_t5
		{
			get
			{
				if (_txt_name_h34_t5 == null)
				{
					_txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("list01/name_h34_t5");
				}
				return _txt_name_h34_t5;
			}
		}

		public UETMPText txt_zhuangtai_h30_t5
		{
			get
			{
				if (_txt_zhuangtai_h30_t5 == null)
				{
					_txt_zhuangtai_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("list01/zhuangtai_h30_t5");
				}
				return _txt_zhuangtai_h30_t5;
			}
		}

		public UETMPButton btn_yaoqing_btn
		{
			get
			{
				if (_btn_yaoqing_btn == null)
				{
					_btn_yaoqing_btn = m_uiTrans.FindUEComponent<UETMPButton>("list01/yaoqing_btn");
				}
				return _btn_yaoqing_btn;
			}
		}

		public UEContainer cont_ugui_common_playerHead
		{
			get
			{
				if (_cont_ugui_common_playerHead == null)
				{
					// The size90 node appears only as a path segment and has no accessor. Renaming
					// it breaks this lookup and both image lookups below.
					_cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("list01/ugui_common_player_round_size90/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead;
			}
		}

		public UEImage img_wj_sunwukong
		{
			get
			{
				if (_img_wj_sunwukong == null)
				{
					_img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("list01/ugui_common_player_round_size90/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong;
			}
		}

		public UEImage img_icon_touxiangkuang01
		{
			get
			{
				if (_img_icon_touxiangkuang01 == null)
				{
					_img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("list01/ugui_common_player_round_size90/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01;
			}
		}

		/// <summary>
		/// A null argument logs an error and leaves the previous root, transform and cached
		/// components as they were.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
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
		/// Binding comes first because OnCreate reads btn_yaoqing_btn. OnCreate runs regardless of
		/// whether the binding succeeded.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// Resolves the button and attaches the handler. It always returns true here.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_yaoqing_btn.AddClickAction(On_ClickBtn_yaoqing_btn);
			return true;
		}

		/// <summary>
		/// Empty hook; a subclass overrides it to act on a click of this button.
		/// </summary>
		public virtual void On_ClickBtn_yaoqing_btn(GameObject btnGo)
		{
		}

	}
}
