/*
 * Binds typed properties to the child UI components of one prefab instance and connects its single
 * button to a click handler that subclasses can override. A caller passes the root GameObject to
 * Create. Create stores the root and its transform through SetObjUI and then runs OnCreate. Each
 * property finds its component the first time it is read, by a fixed slash-separated path under
 * that transform, and keeps the result in a private field so later reads skip the search.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace JalreRia
{ 
    public class UE_collection_buddy_item : IMsgPipe
	{
		/// <summary>
		/// Root object of the bound hierarchy; only SetObjUI assigns it, and only when given a
		/// non-null object.
		/// </summary>
		public GameObject m_objUI;
		/// <summary>
		/// Every property searches under this transform. It stays null until SetObjUI succeeds, so
		/// no property may be read before then.
		/// </summary>
		protected Transform m_uiTrans;

		/// <summary>
		/// Caches for the properties below. Each stays null until its property is first read and
		/// the lookup returns a component.
		/// </summary>
		private UEGUI.UETMPButton _btn_drawing_chest__yangjian01_size9;
		private UEGUI.UEImage _img_zhezhao;
		private UEGUI.UEImage _img_RoleQuality_A;
		private UEGUI.UEContainer _cont_wuxing;
		private UEGUI.UEImage _img_cmn_icon_jin01_size70;
		private UEGUI.UEContainer _cont_xingji;
		private UEGUI.UEImage _img_cmn_role_xing02_size70_01;
		private UEGUI.UEImage _img_cmn_role_xing02_size70_02;
		private UEGUI.UEImage _img_cmn_role_xing02_size70_03;
		private UEGUI.UEImage _img_cmn_role_xing02_size70_04;
		private UEGUI.UEImage _img_cmn_role_xing02_size70_05;
		private UEGUI.UEImage _img_cmn_role_xing02_size70_06;
		private UEGUI.UEContainer _cont_pinzhi;
		private UEGUI.UEImage _img_cmn_RoleQuality_S_57x57;
		private UEGUI.UETMPText _txt_name_s34_t2;
		private UEGUI.UEContainer _cont_tishi;
		private UEGUI.UEImage _img_jihuo_di;
		private UEGUI.UETMPText _txt_tishi_h30_t4;

 
		/// <summary>
		/// The component is looked up on the first read and served from the cache after that. A
		/// null result is not cached, so a missing child is searched for again on every read.
		/// Rebinding through SetObjUI does not clear the cache, so a property that was already read
		/// keeps returning the component from the earlier hierarchy.
		/// </summary>
		public UEGUI.UETMPButton btn_drawing_chest__yangjian01_size9
		{
			get
			{
				if(_btn_drawing_chest__yangjian01_size9 == null)
				{
					_btn_drawing_chest__yangjian01_size9 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("jiaosexiangqing/jiaose/drawing_chest__yangjian01_size9");
				}
				return _btn_drawing_chest__yangjian01_size9;
			}
		}
 
		public UEGUI.UEImage img_zhezhao
		{
			get
			{
				if(_img_zhezhao == null)
				{
					_img_zhezhao = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/zhezhao");
				}
				return _img_zhezhao;
			}
		}
 
		public UEGUI.UEImage img_RoleQuality_A
		{
			get
			{
				if(_img_RoleQuality_A == null)
				{
					_img_RoleQuality_A = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/pinzhizhuangshi/RoleQuality_A");
				}
				return _img_RoleQuality_A;
			}
		}
 
		public UEGUI.UEContainer cont_wuxing
		{
			get
			{
				if(_cont_wuxing == null)
				{
					_cont_wuxing = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("jiaosexiangqing/wuxing");
				}
				return _cont_wuxing;
			}
		}
 
		public UEGUI.UEImage img_cmn_icon_jin01_size70
		{
			get
			{
				if(_img_cmn_icon_jin01_size70 == null)
				{
					_img_cmn_icon_jin01_size70 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/wuxing/cmn_icon_jin01_size70");
				}
				return _img_cmn_icon_jin01_size70;
			}
		}
 
		public UEGUI.UEContainer cont_xingji
		{
			get
			{
				if(_cont_xingji == null)
				{
					_cont_xingji = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("jiaosexiangqing/xingji");
				}
				return _cont_xingji;
			}
		}
 
		/// <summary>
		/// Each of the six star images sits under its own numbered parent node inside xingji, so
		/// its path has one more level than the other children of that container.
		/// </summary>
		public UEGUI.UEImage img_cmn_role_xing02_size70_01
		{
			get
			{
				if(_img_cmn_role_xing02_size70_01 == null)
				{
					_img_cmn_role_xing02_size70_01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/xingji/cmn_role_xing02_2_size70_01/cmn_role_xing02_size70_01");
				}
				return _img_cmn_role_xing02_size70_01;
			}
		}
 
		public UEGUI.UEImage img_cmn_role_xing02_size70_02
		{
			get
			{
				if(_img_cmn_role_xing02_size70_02 == null)
				{
					_img_cmn_role_xing02_size70_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/xingji/cmn_role_xing02_2_size70_02/cmn_role_xing02_size70_02");
				}
				return _img_cmn_role_xing02_size70_02;
			}
		}
 
		public UEGUI.UEImage img_cmn_role_xing02_size70_03
		{
			get
			{
				if(_img_cmn_role_xing02_size70_03 == null)
				{
					_img_cmn_role_xing02_size70_03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/xingji/cmn_role_xing02_2_size70_03/cmn_role_xing02_size70_03");
				}
				return _img_cmn_role_xing02_size70_03;
			}
		}
 
		public UEGUI.UEImage img_cmn_role_xing02_size70_04
		{
			get
			{
				if(_img_cmn_role_xing02_size70_04 == null)
				{
					_img_cmn_role_xing02_size70_04 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/xingji/cmn_role_xing02_2_size70_04/cmn_role_xing02_size70_04");
				}
				return _img_cmn_role_xing02_size70_04;
			}
		}
 
		public UEGUI.UEImage img_cmn_role_xing02_size70_05
		{
			get
			{
				if(_img_cmn_role_xing02_size70_05 == null)
				{
					_img_cmn_role_xing02_size70_05 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/xingji/cmn_role_xing02_2_size70_05/cmn_role_xing02_size70_05");
				}
				return _img_cmn_role_xing02_size70_05;
			}
		}
 
		public UEGUI.UEImage img_cmn_role_xing02_size70_06
		{
			get
			{
				if(_img_cmn_role_xing02_size70_06 == null)
				{
					_img_cmn_role_xing02_size70_06 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/xingji/cmn_role_xing02_2_size70_06/cmn_role_xing02_size70_06");
				}
				return _img_cmn_role_xing02_size70_06;
			}
		}
 
		public UEGUI.UEContainer cont_pinzhi
		{
			get
			{
				if(_cont_pinzhi == null)
				{
					_cont_pinzhi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("jiaosexiangqing/pinzhi");
				}
				return _cont_pinzhi;
			}
		}
 
		public UEGUI.UEImage img_cmn_RoleQuality_S_57x57
		{
			get
			{
				if(_img_cmn_RoleQuality_S_57x57 == null)
				{
					_img_cmn_RoleQuality_S_57x57 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/pinzhi/cmn_RoleQuality_S_57x57");
				}
				return _img_cmn_RoleQuality_S_57x57;
			}
		}
 
		public UEGUI.UETMPText txt_name_s34_t2
		{
			get
			{
				if(_txt_name_s34_t2 == null)
				{
					_txt_name_s34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiaosexiangqing/name_s34_t2");
				}
				return _txt_name_s34_t2;
			}
		}
 
		public UEGUI.UEContainer cont_tishi
		{
			get
			{
				if(_cont_tishi == null)
				{
					_cont_tishi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("jiaosexiangqing/tishi");
				}
				return _cont_tishi;
			}
		}
 
		public UEGUI.UEImage img_jihuo_di
		{
			get
			{
				if(_img_jihuo_di == null)
				{
					_img_jihuo_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaosexiangqing/tishi/jihuo_di");
				}
				return _img_jihuo_di;
			}
		}
 
		public UEGUI.UETMPText txt_tishi_h30_t4
		{
			get
			{
				if(_txt_tishi_h30_t4 == null)
				{
					_txt_tishi_h30_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiaosexiangqing/tishi/tishi_h30_t4");
				}
				return _txt_tishi_h30_t4;
			}
		} 

		/// <summary>
		/// Stores the root and caches its transform. A null argument only logs an error and
		/// returns, which leaves any earlier binding and every cached component in place.
		/// </summary>
		public virtual void SetObjUI( GameObject objUI)
		{
			if(objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
				return;
			}
			Debug.LogError("SetObjUI objUI == null");
		}

		/// <summary>
		/// Binding must come first because OnCreate reads a property that searches under m_uiTrans.
		/// So objUI should be non-null unless an earlier call already bound a root. Returns
		/// whatever OnCreate returns.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// Reading the button here forces its lookup during setup, then registers the click
		/// handler. Returns true in this class; overrides can add more wiring and report failure
		/// through the return value.
		/// </summary>
		protected virtual bool OnCreate()
		{ 
			btn_drawing_chest__yangjian01_size9.AddClickAction(On_ClickBtn_drawing_chest__yangjian01_size9);
			return true;
		} 
		/// <summary>
		/// Does nothing in this class. Overrides receive a GameObject from the click action
		/// registered in OnCreate.
		/// </summary>
		public virtual void On_ClickBtn_drawing_chest__yangjian01_size9(GameObject btnGo)
		{
		} 
	}
}
