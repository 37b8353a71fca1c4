/*
 * Binds a prefab instance to typed handles for one selectable cell: a background button and four
 * images, each found lazily by path under the root transform and cached on first read. Create
 * stores the root via SetObjUI and then OnCreate attaches the one click handler, whose base body
 * is empty.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using JalreRia;
using UnityEngine.UI;

// auto generate by script!

namespace JalreRia{
	public class UE_lianqicell01 : IMsgPipe {
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		
		private UEGUI.UEButton _btn_icon_size80_bg;
		public UEGUI.UEButton btn_icon_size80_bg {
			get {
				if(_btn_icon_size80_bg == null) {
					// Unlike the four images, which sit directly under the root, the button is
					// searched for inside a lianqi child.
					_btn_icon_size80_bg = this.m_uiTrans.FindUEComponent<UEGUI.UEButton>("lianqi/icon_size80_bg");
				}
				return _btn_icon_size80_bg;
			}
		}
		private UEGUI.UEImage _img_icon_lianqi_size80;
		public UEGUI.UEImage img_icon_lianqi_size80 {
			get {
				if(_img_icon_lianqi_size80 == null) {
					_img_icon_lianqi_size80 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("icon_lianqi_size80");
				}
				return _img_icon_lianqi_size80;
			}
		}
		private UEGUI.UEImage _img_linshi_light;
		public UEGUI.UEImage img_linshi_light {
			get {
				if(_img_linshi_light == null) {
					_img_linshi_light = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("linshi_light");
				}
				return _img_linshi_light;
			}
		}
		private UEGUI.UEImage _img_shangsuo;
		public UEGUI.UEImage img_shangsuo {
			get {
				if(_img_shangsuo == null) {
					_img_shangsuo = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("shangsuo");
				}
				return _img_shangsuo;
			}
		}
		private UEGUI.UEImage _img_xuanzhong;
		public UEGUI.UEImage img_xuanzhong {
			get {
				if(_img_xuanzhong == null) {
					_img_xuanzhong = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("xuanzhong");
				}
				return _img_xuanzhong;
			}
		}

		#region basic function
		public virtual void SetObjUI(GameObject objUI) {
			if(objUI != null) {
				this.m_objUI = objUI;
				// Later getter reads search from this transform; components already cached are not
				// searched again even if the root changes.
				this.m_uiTrans = this.m_objUI.transform;
			}
			else {
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI) {
			SetObjUI(objUI);
			// OnCreate is called even when objUI was null and only an error was logged.
			return OnCreate();
		}

		protected virtual bool OnCreate() {
			this.btn_icon_size80_bg.AddClickAction(On_ClickBtn_icon_size80_bg);
			return true;
		}
		#endregion

		#region On_Click
		public virtual void On_ClickBtn_icon_size80_bg(GameObject btnGo) {

		}
		#endregion
	}
}
