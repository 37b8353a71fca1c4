#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class UE_battlePass_rewardList : UGUIBase {
		UETMPButton _btn_back;
		public UETMPButton btn_back { get {
			if (_btn_back == null)
				_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
			return _btn_back;
		} }
		UEScrollView_horizontal _cont_shangpinScrollView;
		public UEScrollView_horizontal cont_shangpinScrollView { get {
			if (_cont_shangpinScrollView == null)
				_cont_shangpinScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("safetyarea/center/01jiangli/shangpin.ScrollView");
			return _cont_shangpinScrollView;
		} }
		UEScrollView_horizontal _cont_shangpinScrollView_1;
		public UEScrollView_horizontal cont_shangpinScrollView_1 { get {
			if (_cont_shangpinScrollView_1 == null)
				_cont_shangpinScrollView_1 = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("safetyarea/center/02jiangli/shangpin.ScrollView");
			return _cont_shangpinScrollView_1;
		} }
		UEScrollView_horizontal _cont_shangpinScrollView_2;
		public UEScrollView_horizontal cont_shangpinScrollView_2 { get {
			if (_cont_shangpinScrollView_2 == null)
				_cont_shangpinScrollView_2 = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("safetyarea/center/03jiangli/shangpin.ScrollView");
			return _cont_shangpinScrollView_2;
		} }
		protected override bool OnCreate() {
			base.OnCreate();
			btn_back.AddClickAction(On_ClickBtn_back);
			return true;
		}
		public virtual void On_ClickBtn_back(GameObject btnGo) { }
	}
}
