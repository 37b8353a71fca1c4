// 这是 NGUI Event System C# 绑定代码
// You should not edit this file
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;
    namespace JalreRia {
	public class UE_AttrListInfo:IMsgPipe {
		// ------------ Public Properties ------------
		public UnityEngine.GameObject m_objUI;
		/// <summary>
		/// Set only by SetObjUI; the lazy properties below search under this transform, so read
		/// them only after a non-null object is set.
		/// </summary>
		protected UnityEngine.Transform m_uiTrans;


UEGUI.UEScrollView _scv_shuxing;
public UEGUI.UEScrollView scv_shuxing {
  get {
    // The first read looks up the component and caches it; a null result is not cached, so the
    // search runs again next time.
    if (_scv_shuxing == null) {
      _scv_shuxing = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("shuxing");
    }
    return _scv_shuxing;
  }
}

UEGUI.UETMPButton _btn_xiangqing;
public UEGUI.UETMPButton btn_xiangqing {
  get {
    if (_btn_xiangqing == null) {
      _btn_xiangqing = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("xiangqing");
    }
    return _btn_xiangqing;
  }
}



		// ------------ Public Method ------------
		public virtual void SetObjUI(UnityEngine.GameObject objUI) {
			if (objUI != null) {
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else {
				// On null, any earlier object and transform stay in place.
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}
		public virtual bool Create(UnityEngine.GameObject objUI) {
			// SetObjUI runs first because OnCreate reads btn_xiangqing, which searches under
			// m_uiTrans.
			SetObjUI(objUI);
			return OnCreate();
		}
		// ------------ Protected Method ------------
		protected virtual bool OnCreate() {
// Clicks reach the virtual handler below, so a subclass can override it to respond.
btn_xiangqing.AddClickAction(On_ClickBtn_xiangqing);



			return true;
		}

		// ------------ Action Method ------------
		public virtual void On_ClickBtn_xiangqing(UnityEngine.GameObject btnGo) {}
	}
}// namespace JalreRia
