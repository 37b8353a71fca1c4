/*
 * Binds a UI GameObject and exposes its child widgets as properties, each found by a path relative
 * to the bound transform on first access and then cached. Create binds the object through SetObjUI
 * and then runs OnCreate, which registers the three button click handlers. Rebinding to a
 * different object first detaches those handlers from the old buttons and clears every cached
 * widget, so later lookups resolve under the new transform. The click handlers are empty virtual
 * hooks for a subclass to fill in.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
using protocol.game;
using GFramework;
using JalreRia;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;

namespace JalreRia
{
	public class UE_OnlineRewardItem_base:IMsgPipe
	{

		/// <summary>
		/// Root object of the bound UI; SetObjUI sets it together with m_uiTrans, which every
		/// widget lookup searches from.
		/// </summary>
		public GameObject m_objUI;
		protected Transform m_uiTrans;


		private UEGUI.UETMPText _txt_riqi_h34_t5;
		///<summary>
		/// riqi_h34_t5
		/// </summary>
		public UEGUI.UETMPText txt_riqi_h34_t5
		{
			get
			{
				// First access searches the bound transform by path and stores the result; later
				// accesses return the stored component until SetObjUI clears it on rebinding.
				if( _txt_riqi_h34_t5 == null )
				{
					_txt_riqi_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("riqi_h34_t5");
				}
				return _txt_riqi_h34_t5;
			}
		}
		private UEGUI.UETMPButton _btn_BTN_lingqu;
		///<summary>
		/// BTN_lingqu
		/// </summary>
		public UEGUI.UETMPButton btn_BTN_lingqu
		{
			get
			{
				if( _btn_BTN_lingqu == null )
				{
					_btn_BTN_lingqu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("BTN_lingqu");
				}
				return _btn_BTN_lingqu;
			}
		}
		private UEGUI.UEContainer _con_lingqu_hongdian;
		///<summary>
		/// hongdian
		/// </summary>
		public UEGUI.UEContainer con_lingqu_hongdian
		{
			get
			{
				if( _con_lingqu_hongdian == null )
				{
					// The path is nested, so this widget is looked up as a child of the BTN_lingqu
					// object rather than directly under the root.
					_con_lingqu_hongdian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("BTN_lingqu/hongdian");
				}
				return _con_lingqu_hongdian;
			}
		}
		private UEGUI.UEContainer _cont_03;
		///<summary>
		/// 03
		/// </summary>
		public UEGUI.UEContainer cont_03
		{
			get
			{
				if( _cont_03 == null )
				{
					_cont_03 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("03");
				}
				return _cont_03;
			}
		}
		private UEGUI.UETMPText _txt_tishi_h38_t5;
		///<summary>
		/// tishi_h38_t5
		/// </summary>
		public UEGUI.UETMPText txt_tishi_h38_t5
		{
			get
			{
				if( _txt_tishi_h38_t5 == null )
				{
					_txt_tishi_h38_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("03/tishi_h38_t5");
				}
				return _txt_tishi_h38_t5;
			}
		}
		private UEGUI.UEContainer _cont_02;
		///<summary>
		/// 02
		/// </summary>
		public UEGUI.UEContainer cont_02
		{
			get
			{
				if( _cont_02 == null )
				{
					_cont_02 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("02");
				}
				return _cont_02;
			}
		}
		private UEGUI.UETMPButton _btn_02_btn;
		///<summary>
		/// 02_btn
		/// </summary>
		public UEGUI.UETMPButton btn_02_btn
		{
			get
			{
				if( _btn_02_btn == null )
				{
					_btn_02_btn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("02/02_btn");
				}
				return _btn_02_btn;
			}
		}
		private UEGUI.UEImage _img_drawing_chest__xiaolongnv;
		///<summary>
		/// drawing_chest__xiaolongnv
		/// </summary>
		public UEGUI.UEImage img_drawing_chest__xiaolongnv
		{
			get
			{
				if( _img_drawing_chest__xiaolongnv == null )
				{
					_img_drawing_chest__xiaolongnv = m_uiTrans.FindUEComponent<UEGUI.UEImage>("02/02_btn/mask/drawing_chest__xiaolongnv");
				}
				return _img_drawing_chest__xiaolongnv;
			}
		}
		private UEGUI.UEContainer _cont_01;
		///<summary>
		/// 01
		/// </summary>
		public UEGUI.UEContainer cont_01
		{
			get
			{
				if( _cont_01 == null )
				{
					_cont_01 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("01");
				}
				return _cont_01;
			}
		}
		private UEGUI.UEImage _img_rewardNode;
		///<summary>
		/// rewardNode
		/// </summary>
		public UEGUI.UEImage img_rewardNode
		{
			get
			{
				if( _img_rewardNode == null )
				{
					_img_rewardNode = m_uiTrans.FindUEComponent<UEGUI.UEImage>("01/rewardNode");
				}
				return _img_rewardNode;
			}
		}
		private UEGUI.UEImage _img_zhezhao;
		///<summary>
		/// zhezhao
		/// </summary>
		public UEGUI.UEImage img_zhezhao
		{
			get
			{
				if( _img_zhezhao == null )
				{
					_img_zhezhao = m_uiTrans.FindUEComponent<UEGUI.UEImage>("zhezhao");
				}
				return _img_zhezhao;
			}
		}
		private UEGUI.UETMPButton _btn_BTN_yilingqu;
		///<summary>
		/// BTN_yilingqu
		/// </summary>
		public UEGUI.UETMPButton btn_BTN_yilingqu
		{
			get
			{
				if( _btn_BTN_yilingqu == null )
				{
					_btn_BTN_yilingqu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("BTN_yilingqu");
				}
				return _btn_BTN_yilingqu;
			}
		}

		public virtual void SetObjUI( GameObject objUI)
		{
			if( objUI != null )
			{
				// Runs only when an object is already bound. The button getters here still return
				// the old object's buttons, because their caches and m_uiTrans are not yet
				// replaced, so the handlers come off the old widgets.
				if( m_objUI != null )
				{
					btn_BTN_lingqu.RemoveClickAction( On_ClickBtn_BTN_lingqu );
					btn_02_btn.RemoveClickAction( On_ClickBtn_02_btn );
					btn_BTN_yilingqu.RemoveClickAction( On_ClickBtn_BTN_yilingqu );
					// Clearing each cache makes the next getter call search under the new
					// transform; a widget field left out of this list would keep pointing into the
					// old object.
					_txt_riqi_h34_t5 = null;
					_btn_BTN_lingqu = null;
					_con_lingqu_hongdian = null;
					_cont_03 = null;
					_txt_tishi_h38_t5 = null;
					_cont_02 = null;
					_btn_02_btn = null;
					_img_drawing_chest__xiaolongnv = null;
					_cont_01 = null;
					_img_rewardNode = null;
					_img_zhezhao = null;
					_btn_BTN_yilingqu = null;
				}
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;

			}else
			{
				Debug.LogError("SetObjUI objUI == null" );
			}
		}

		/// <summary>
		/// Binding must come before OnCreate, because OnCreate reaches the buttons through getters
		/// that search m_uiTrans.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}


		protected virtual bool OnCreate()
		{
			// Handlers are added only here, so after SetObjUI rebinds to a new object, its buttons
			// have no handlers until OnCreate runs again.
			btn_BTN_lingqu.AddClickAction( On_ClickBtn_BTN_lingqu );
			btn_02_btn.AddClickAction( On_ClickBtn_02_btn );
			btn_BTN_yilingqu.AddClickAction( On_ClickBtn_BTN_yilingqu );

			return true;
		}

		/// <summary>
		/// Empty by default, so a click does nothing unless a subclass overrides this hook.
		/// </summary>
		public virtual void On_ClickBtn_BTN_lingqu( GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_02_btn( GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_BTN_yilingqu( GameObject btnGo)
		{
		}
	}
}
