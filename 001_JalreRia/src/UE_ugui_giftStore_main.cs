/*
 * Wraps a screen under safetyarea/center with two scroll views, a background image and a time text
 * inside the gongneng_name node. Each widget is found by path on first read and then cached. No
 * handlers are registered here; OnCreate only runs the base setup.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
//this file was created by tools
//don't change it

namespace JalreRia
{
//*UI模块
public class UE_ugui_giftStore_main : UGUIBase
{
	//scrollveiw区域

	private UEScrollView _scv_leirongScrollView;

	public UEScrollView scv_leirongScrollView {
		get {
			if (_scv_leirongScrollView == null) {
					// The dot in leirong.ScrollView is part of the node's name. Only '/' separates
					// levels in the path.
					_scv_leirongScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/leirong.ScrollView");
			}
			return _scv_leirongScrollView;
		}
	}
	//scrollveiw区域

	private UEScrollView _scv_shangqieyeScrollView;

	public UEScrollView scv_shangqieyeScrollView {
		get {
			if (_scv_shangqieyeScrollView == null) {
					_scv_shangqieyeScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/shangqieye.ScrollView");
			}
			return _scv_shangqieyeScrollView;
		}
	}
	//元素图标img_cmn_btn_shangyeqian_01_di

	private UEImage _img_cmn_btn_shangyeqian_01_di;

	public UEImage img_cmn_btn_shangyeqian_01_di {
		get {
			if (_img_cmn_btn_shangyeqian_01_di == null) {
					_img_cmn_btn_shangyeqian_01_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/cmn_btn_shangyeqian_01_di");
			}
			return _img_cmn_btn_shangyeqian_01_di;
		}
	}
	//元素文本txt_time_h22_t1

	private UETMPText _txt_time_h22_t1;

	public UETMPText txt_time_h22_t1 {
		get {
			if (_txt_time_h22_t1 == null) {
					_txt_time_h22_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gongneng_name/time_h22_t1");
			}
			return _txt_time_h22_t1;
		}
	}
	protected override bool OnCreate()
	{
		// The base result is discarded and this method always returns true.
		base.OnCreate ();
		return true;
	}
}//class end
}//namespace end
