/*
 * Binds child components of a UI root object to typed properties, and routes the shengji button's
 * clicks and the slider's value changes to overridable handlers. Create must run first: SetObjUI
 * stores the root transform, then OnCreate registers both actions. Each property finds its
 * component by a path under that transform on first read and caches it, so no property should be
 * read before the root is set.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
public class UE_bottomtrainstate : global::IMsgPipe
{
	public GameObject m_objUI = null;
	protected Transform m_uiTrans = null;

	private UETMPButton _btn_shengji = null;
	private UEImage _img_icon_state_01_size70 = null;
	private UETMPText _txt_state_name_s40_t3 = null;
	private UESlider _slider_jingyan_Slider01_size50 = null;
	private UEContainer _cont_oneBar = null;
	private UETMPText _txt_tishi_h28_t3 = null;

	public UETMPButton btn_shengji
	{
		get {
			// The component is looked up once and then cached. If the lookup yields null, the same
			// null check repeats the search on the next read.
			if (_btn_shengji == null) {
				_btn_shengji = m_uiTrans.FindUEComponent<UETMPButton> ("shengji");
			}
			return _btn_shengji;
		}
	}


	public UEImage img_icon_state_01_size70
	{
		get {
			if (_img_icon_state_01_size70 == null) {
				_img_icon_state_01_size70 = m_uiTrans.FindUEComponent<UEImage> ("icon_state_01_size70");
			}
			return _img_icon_state_01_size70;
		}
	}


	public UETMPText txt_state_name_s40_t3
	{
		get {
			if (_txt_state_name_s40_t3 == null) {
				_txt_state_name_s40_t3 = m_uiTrans.FindUEComponent<UETMPText> ("state_name_s40_t3");
			}
			return _txt_state_name_s40_t3;
		}
	}


	public UESlider slider_jingyan_Slider01_size50
	{
		get {
			if (_slider_jingyan_Slider01_size50 == null) {
				// The path runs through the jindu child, so the slider is found one level below
				// the root.
				_slider_jingyan_Slider01_size50 = m_uiTrans.FindUEComponent<UESlider> ("jindu/jingyan_Slider01_size50");
			}
			return _slider_jingyan_Slider01_size50;
		}
	}


	public UEContainer cont_oneBar
	{
		get {
			if (_cont_oneBar == null) {
				_cont_oneBar = m_uiTrans.FindUEComponent<UEContainer> ("jindu/jingyan_Slider01_size50/oneBar");
			}
			return _cont_oneBar;
		}
	}


	public UETMPText txt_tishi_h28_t3
	{
		get {
			if (_txt_tishi_h28_t3 == null) {
				_txt_tishi_h28_t3 = m_uiTrans.FindUEComponent<UETMPText> ("tishi_h28_t3");
			}
			return _txt_tishi_h28_t3;
		}
	}

	public virtual void SetObjUI(GameObject objUI)
	{
		// A null argument only logs an error. Any earlier m_objUI and m_uiTrans are kept, so later
		// lookups use the old root, or a null one if none was ever set.
		if (objUI != null)
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
			Debug.LogError("SetObjUI objUI == null");
	}

	public virtual bool Create(GameObject objUI)
	{
		SetObjUI (objUI);
		// Create returns whatever OnCreate returns; the base OnCreate here always returns true.
		return OnCreate ();
	}

	protected virtual bool OnCreate()
	{
		// Reading btn_shengji here performs its first lookup, which is why SetObjUI has to come
		// before this call.
		btn_shengji.AddClickAction(On_ClickBtn_shengji);

		slider_jingyan_Slider01_size50.AddValueChangedAction(On_slider_jingyan_Slider01_size50);

		return true;
	}

	/// <summary>
	/// Empty here; a subclass overrides it to act on clicks and receives the button's GameObject.
	/// </summary>
	public virtual void On_ClickBtn_shengji(GameObject btnGo)
	{
	}

	public virtual void On_slider_jingyan_Slider01_size50(float value)
	{
	}

}
}
