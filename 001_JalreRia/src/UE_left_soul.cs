/*
 * Binds a Unity prefab instance to typed handles for its name label, a large image, a lock image
 * and six selectable slots, each slot being a button, a highlight container and a text nested
 * inside that container. Create must run first: it stores the root GameObject and its transform
 * through SetObjUI, then OnCreate registers a click handler on each of the six buttons. Every
 * handle is a lazy getter that searches by slash-separated path below the stored transform on
 * first read and keeps the result in a private field. The click handlers are virtual with empty
 * bodies, so behaviour comes from overrides.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using JalreRia;
using UnityEngine.UI;

// auto generate by script!

namespace JalreRia{
	public class UE_left_soul : IMsgPipe {
		public GameObject m_objUI;
		/// <summary>
		/// Root transform that every getter searches from; it stays null until SetObjUI receives a
		/// non-null object, so no getter should be read before Create or SetObjUI.
		/// </summary>
		protected Transform m_uiTrans;
		
		/// <summary>
		/// Backing field for the getter below; null means not yet found, so a lookup that returns
		/// null is repeated on each later read.
		/// </summary>
		private UEGUI.UETMPText _txt_left_name_h50;
		public UEGUI.UETMPText txt_left_name_h50 {
			get {
				if(_txt_left_name_h50 == null) {
					_txt_left_name_h50 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("left_name_h50");
				}
				return _txt_left_name_h50;
			}
		}
		private UEGUI.UEImage _img_left_huo_big;
		public UEGUI.UEImage img_left_huo_big {
			get {
				if(_img_left_huo_big == null) {
					_img_left_huo_big = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("left_huo_big");
				}
				return _img_left_huo_big;
			}
		}
		private UEGUI.UETMPButton _btn_xingji01;
		public UEGUI.UETMPButton btn_xingji01 {
			get {
				if(_btn_xingji01 == null) {
					// Slot paths have three levels, xingji_qieye, then xingNN, then the button, so
					// renaming or moving any of these nodes in the prefab breaks the lookup for
					// this slot.
					_btn_xingji01 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("xingji_qieye/xing01/xingji01");
				}
				return _btn_xingji01;
			}
		}
		private UEGUI.UEContainer _cont_xingji01_highlight;
		public UEGUI.UEContainer cont_xingji01_highlight {
			get {
				if(_cont_xingji01_highlight == null) {
					_cont_xingji01_highlight = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("xingji_qieye/xing01/xingji01_highlight");
				}
				return _cont_xingji01_highlight;
			}
		}
		private UEGUI.UETMPText _txt_xing01_h34;
		public UEGUI.UETMPText txt_xing01_h34 {
			get {
				if(_txt_xing01_h34 == null) {
					// The text is looked up beneath the highlight container, so its path extends
					// the container's path by one segment.
					_txt_xing01_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xingji_qieye/xing01/xingji01_highlight/xing01_h34");
				}
				return _txt_xing01_h34;
			}
		}
		private UEGUI.UETMPButton _btn_xingji02;
		public UEGUI.UETMPButton btn_xingji02 {
			get {
				if(_btn_xingji02 == null) {
					_btn_xingji02 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("xingji_qieye/xing02/xingji02");
				}
				return _btn_xingji02;
			}
		}
		private UEGUI.UEContainer _cont_xingji02_highlight;
		public UEGUI.UEContainer cont_xingji02_highlight {
			get {
				if(_cont_xingji02_highlight == null) {
					_cont_xingji02_highlight = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("xingji_qieye/xing02/xingji02_highlight");
				}
				return _cont_xingji02_highlight;
			}
		}
		private UEGUI.UETMPText _txt_xing02_h34;
		public UEGUI.UETMPText txt_xing02_h34 {
			get {
				if(_txt_xing02_h34 == null) {
					_txt_xing02_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xingji_qieye/xing02/xingji02_highlight/xing02_h34");
				}
				return _txt_xing02_h34;
			}
		}
		private UEGUI.UETMPButton _btn_xingji03;
		public UEGUI.UETMPButton btn_xingji03 {
			get {
				if(_btn_xingji03 == null) {
					_btn_xingji03 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("xingji_qieye/xing03/xingji03");
				}
				return _btn_xingji03;
			}
		}
		private UEGUI.UEContainer _cont_xingji03_highlight;
		public UEGUI.UEContainer cont_xingji03_highlight {
			get {
				if(_cont_xingji03_highlight == null) {
					_cont_xingji03_highlight = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("xingji_qieye/xing03/xingji03_highlight");
				}
				return _cont_xingji03_highlight;
			}
		}
		private UEGUI.UETMPText _txt_xing03_h34;
		public UEGUI.UETMPText txt_xing03_h34 {
			get {
				if(_txt_xing03_h34 == null) {
					_txt_xing03_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xingji_qieye/xing03/xingji03_highlight/xing03_h34");
				}
				return _txt_xing03_h34;
			}
		}
		private UEGUI.UETMPButton _btn_xingji04;
		public UEGUI.UETMPButton btn_xingji04 {
			get {
				if(_btn_xingji04 == null) {
					_btn_xingji04 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("xingji_qieye/xing04/xingji04");
				}
				return _btn_xingji04;
			}
		}
		private UEGUI.UEContainer _cont_xingji04_highlight;
		public UEGUI.UEContainer cont_xingji04_highlight {
			get {
				if(_cont_xingji04_highlight == null) {
					_cont_xingji04_highlight = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("xingji_qieye/xing04/xingji04_highlight");
				}
				return _cont_xingji04_highlight;
			}
		}
		private UEGUI.UETMPText _txt_xing04_h34;
		public UEGUI.UETMPText txt_xing04_h34 {
			get {
				if(_txt_xing04_h34 == null) {
					_txt_xing04_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xingji_qieye/xing04/xingji04_highlight/xing04_h34");
				}
				return _txt_xing04_h34;
			}
		}
		private UEGUI.UETMPButton _btn_xingji05;
		public UEGUI.UETMPButton btn_xingji05 {
			get {
				if(_btn_xingji05 == null) {
					_btn_xingji05 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("xingji_qieye/xing05/xingji05");
				}
				return _btn_xingji05;
			}
		}
		private UEGUI.UEContainer _cont_xingji5_highlight;
		public UEGUI.UEContainer cont_xingji5_highlight {
			get {
				if(_cont_xingji5_highlight == null) {
					// This slot's highlight segment is written xingji5_highlight rather than in
					// the two-digit form the other slots use, and the text path below reuses that
					// same segment, so both must match the prefab names exactly as written.
					_cont_xingji5_highlight = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("xingji_qieye/xing05/xingji5_highlight");
				}
				return _cont_xingji5_highlight;
			}
		}
		private UEGUI.UETMPText _txt_xing05_h34;
		public UEGUI.UETMPText txt_xing05_h34 {
			get {
				if(_txt_xing05_h34 == null) {
					_txt_xing05_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xingji_qieye/xing05/xingji5_highlight/xing05_h34");
				}
				return _txt_xing05_h34;
			}
		}
		private UEGUI.UETMPButton _btn_xingji06;
		public UEGUI.UETMPButton btn_xingji06 {
			get {
				if(_btn_xingji06 == null) {
					_btn_xingji06 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("xingji_qieye/xing06/xingji06");
				}
				return _btn_xingji06;
			}
		}
		private UEGUI.UEContainer _cont_xingji06_highlight;
		public UEGUI.UEContainer cont_xingji06_highlight {
			get {
				if(_cont_xingji06_highlight == null) {
					_cont_xingji06_highlight = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("xingji_qieye/xing06/xingji06_highlight");
				}
				return _cont_xingji06_highlight;
			}
		}
		private UEGUI.UETMPText _txt_xing06_h34;
		public UEGUI.UETMPText txt_xing06_h34 {
			get {
				if(_txt_xing06_h34 == null) {
					_txt_xing06_h34 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("xingji_qieye/xing06/xingji06_highlight/xing06_h34");
				}
				return _txt_xing06_h34;
			}
		}
		private UEGUI.UEImage _img_lock;
		public UEGUI.UEImage img_lock {
			get {
				if(_img_lock == null) {
					_img_lock = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("lock");
				}
				return _img_lock;
			}
		}

		#region basic function
		/// <summary>
		/// Stores the root object and caches its transform for all getters. Calling it again
		/// replaces the root, but handles already cached in the backing fields still point at
		/// components found under the earlier root.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI) {
			if(objUI != null) {
				this.m_objUI = objUI;
				this.m_uiTrans = this.m_objUI.transform;
			}
			else {
				// On null input only an error is logged; the earlier root, if any, is kept.
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI) {
			SetObjUI(objUI);
			// OnCreate runs even when SetObjUI rejected a null object, so its button lookups then
			// search from whatever transform was stored before, or from null on first use.
			return OnCreate();
		}

		protected virtual bool OnCreate() {
			// Reading each button getter here is what first resolves and caches the six buttons.
			this.btn_xingji01.AddClickAction(On_ClickBtn_xingji01);
			this.btn_xingji02.AddClickAction(On_ClickBtn_xingji02);
			this.btn_xingji03.AddClickAction(On_ClickBtn_xingji03);
			this.btn_xingji04.AddClickAction(On_ClickBtn_xingji04);
			this.btn_xingji05.AddClickAction(On_ClickBtn_xingji05);
			this.btn_xingji06.AddClickAction(On_ClickBtn_xingji06);
			// The base version reports success unconditionally; overrides can return false to
			// signal failure to Create's caller.
			return true;
		}
		#endregion

		#region On_Click
		/// <summary>
		/// Receives the clicked button's GameObject; the body is empty, so clicking slot one does
		/// nothing unless a subclass overrides this.
		/// </summary>
		public virtual void On_ClickBtn_xingji01(GameObject btnGo) {

		}
		public virtual void On_ClickBtn_xingji02(GameObject btnGo) {

		}
		public virtual void On_ClickBtn_xingji03(GameObject btnGo) {

		}
		public virtual void On_ClickBtn_xingji04(GameObject btnGo) {

		}
		public virtual void On_ClickBtn_xingji05(GameObject btnGo) {

		}
		public virtual void On_ClickBtn_xingji06(GameObject btnGo) {

		}
		#endregion
	}
}
