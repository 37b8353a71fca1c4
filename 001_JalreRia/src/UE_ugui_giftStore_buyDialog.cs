/*
 * Wraps a dialog whose widgets all sit under safetyarea/center. It holds two title texts, a slider
 * flanked by btn_jia and btn_jian, several number texts, a cost text with its icon, a horizontal
 * scroll view, and cancel and confirm buttons. Each getter finds its widget by path on first read
 * and keeps it. OnCreate hooks the slider and the four buttons to virtual handlers that are empty
 * here, so a subclass supplies all of the dialog's behaviour.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
//this file was created by tools
//don't change it

namespace JalreRia
{
//*UI模块
public class UE_ugui_giftStore_buyDialog : UGUIBase
{
	//元素文本txt_title_s40_t5

	private UETMPText _txt_title_s40_t5;

	public UETMPText txt_title_s40_t5 {
		get {
			// m_uiTrans is inherited from UGUIBase and the path is relative to it. A null result
			// leaves the field empty, so the next read searches again.
			if (_txt_title_s40_t5 == null) {
					_txt_title_s40_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s40_t5");
			}
			return _txt_title_s40_t5;
		}
	}
	//元素滑动条slider_shuliang_Slider

	private UESlider _slider_shuliang_Slider;

	public UESlider slider_shuliang_Slider {
		get {
			if (_slider_shuliang_Slider == null) {
					// The slider, btn_jia, btn_jian and both shuliang texts share the tiaozheng
					// parent, so renaming or moving that node means updating all five paths.
					_slider_shuliang_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/tiaozheng/shuliang_Slider");
			}
			return _slider_shuliang_Slider;
		}
	}
	//元素按钮btn_jia

	private UETMPButton _btn_jia;

	public UETMPButton btn_jia {
		get {
			if (_btn_jia == null) {
					_btn_jia = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tiaozheng/jia");
			}
			return _btn_jia;
		}
	}
	//元素按钮btn_jian

	private UETMPButton _btn_jian;

	public UETMPButton btn_jian {
		get {
			if (_btn_jian == null) {
					_btn_jian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tiaozheng/jian");
			}
			return _btn_jian;
		}
	}
	//元素文本txt_shuliang02_h30_t5

	private UETMPText _txt_shuliang02_h30_t5;

	public UETMPText txt_shuliang02_h30_t5 {
		get {
			if (_txt_shuliang02_h30_t5 == null) {
					_txt_shuliang02_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaozheng/shuliang02_h30_t5");
			}
			return _txt_shuliang02_h30_t5;
		}
	}
	//元素文本txt_shuliang01_h30_t5

	private UETMPText _txt_shuliang01_h30_t5;

	public UETMPText txt_shuliang01_h30_t5 {
		get {
			if (_txt_shuliang01_h30_t5 == null) {
					_txt_shuliang01_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tiaozheng/shuliang01_h30_t5");
			}
			return _txt_shuliang01_h30_t5;
		}
	}
	//元素文本txt_fenjieliang_h30_t5

	private UETMPText _txt_fenjieliang_h30_t5;

	public UETMPText txt_fenjieliang_h30_t5 {
		get {
			if (_txt_fenjieliang_h30_t5 == null) {
					_txt_fenjieliang_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fenjieliang_h30_t5");
			}
			return _txt_fenjieliang_h30_t5;
		}
	}
	//元素文本txt_title_h34_t5

	private UETMPText _txt_title_h34_t5;

	public UETMPText txt_title_h34_t5 {
		get {
			if (_txt_title_h34_t5 == null) {
					_txt_title_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_h34_t5");
			}
			return _txt_title_h34_t5;
		}
	}
	//元素取消按钮btn_BTN_quxiao

	private UETMPButton _btn_BTN_quxiao;

	public UETMPButton btn_BTN_quxiao {
		get {
			if (_btn_BTN_quxiao == null) {
					_btn_BTN_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_quxiao");
			}
			return _btn_BTN_quxiao;
		}
	}
	//元素确认按钮btn_BTN_queren

	private UETMPButton _btn_BTN_queren;

	public UETMPButton btn_BTN_queren {
		get {
			if (_btn_BTN_queren == null) {
					_btn_BTN_queren = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_queren");
			}
			return _btn_BTN_queren;
		}
	}
	//元素文本txt_jiage_h34_t5

	private UETMPText _txt_jiage_h34_t5;

	public UETMPText txt_jiage_h34_t5 {
		get {
			if (_txt_jiage_h34_t5 == null) {
					// This text and img_54_size38 below both live under the xiaohao node.
					_txt_jiage_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xiaohao/jiage_h34_t5");
			}
			return _txt_jiage_h34_t5;
		}
	}
	//元素图标img_54_size38

	private UEImage _img_54_size38;

	public UEImage img_54_size38 {
		get {
			if (_img_54_size38 == null) {
					_img_54_size38 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xiaohao/54_size38");
			}
			return _img_54_size38;
		}
	}
	//元素ScrollViewcont_ScrollView

	private UEScrollView_horizontal _cont_ScrollView;

	public UEScrollView_horizontal cont_ScrollView {
		get {
			if (_cont_ScrollView == null) {
					_cont_ScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("safetyarea/center/ScrollView");
			}
			return _cont_ScrollView;
		}
	}
	/// <summary>
	/// The base setup runs first and its return value is ignored, so this method reports true
	/// whatever the base returns. Each getter read here also performs that widget's first lookup.
	/// </summary>
	protected override bool OnCreate()
	{
		base.OnCreate ();
		slider_shuliang_Slider.AddValueChangedAction(On_slider_shuliang_Slider);
		btn_jia.AddClickAction(On_ClickBtn_jia);
		btn_jian.AddClickAction(On_ClickBtn_jian);
		btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
		btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);
		return true;
	}
	/// <summary>
	/// Receives the slider's new value on every change. The body is empty, so moving the slider
	/// does nothing until a subclass overrides this.
	/// </summary>
	public virtual void On_slider_shuliang_Slider(float value)
	{

	}

	//On_Click_+: 
	public virtual void On_ClickBtn_jia(GameObject btnGo)
	{

	}

	//On_Click_-: 
	public virtual void On_ClickBtn_jian(GameObject btnGo)
	{

	}

	//On_Click_BTN_quxiao: 
	public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
	{

	}

	//On_Click_BTN_queren: 
	public virtual void On_ClickBtn_BTN_queren(GameObject btnGo)
	{

	}
}//class end
}//namespace end
