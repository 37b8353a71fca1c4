#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class UE_battlePass_buyBP : UGUIBase {
		UETMPButton _btn_back;
		public UETMPButton btn_back { get {
			if (_btn_back == null)
				_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
			return _btn_back;
		} }
		UEContainer _con_haohua;
		public UEContainer con_haohua { get {
			if (_con_haohua == null)
				_con_haohua = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/haohua");
			return _con_haohua;
		} }
		UEContainer _con_diancang;
		public UEContainer con_diancang { get {
			if (_con_diancang == null)
				_con_diancang = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/diancang");
			return _con_diancang;
		} }
		protected override bool OnCreate() {
			base.OnCreate();
			btn_back.AddClickAction(On_ClickBtn_back);
			return true;
		}
		public virtual void On_ClickBtn_back(GameObject btnGo) { }
	}
}
