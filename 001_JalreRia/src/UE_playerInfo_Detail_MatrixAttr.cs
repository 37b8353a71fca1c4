/*
 * Extends UGUIBase with a lazily found vertical scroll view and a back button, both located by
 * paths under safetyarea. OnCreate runs the base setup and then wires the back click to an
 * overridable, empty handler.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
public class UE_playerInfo_Detail_MatrixAttr : UGUIBase
{


	private UEScrollView_Vertical _cont_shangzhenxinxiScrollView = null;
	private UETMPButton _btn_back = null;

	public UEScrollView_Vertical cont_shangzhenxinxiScrollView
	{
		get {
			if (_cont_shangzhenxinxiScrollView == null) {
				_cont_shangzhenxinxiScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical> ("safetyarea/center/shangzhenxinxi.ScrollView");
			}
			return _cont_shangzhenxinxiScrollView;
		}
	}


	public UETMPButton btn_back
	{
		get {
			if (_btn_back == null) {
				_btn_back = m_uiTrans.FindUEComponent<UETMPButton> ("safetyarea/topleft/back");
			}
			return _btn_back;
		}
	}


	protected override bool OnCreate()
	{
		// The base result is ignored; this override always returns true.
		base.OnCreate ();
		btn_back.AddClickAction(On_ClickBtn_back);

		return true;
	}

	public virtual void On_ClickBtn_back(GameObject btnGo)
	{
	}

}
}
