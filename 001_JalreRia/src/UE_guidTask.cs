/*
 * Binds a panel prefab to typed accessors: each property finds a child component by path under the
 * root transform the first time it is read and caches it in a private field. The paths form two
 * groups, one under "wu" and one under "cont_container". Create stores the root through SetObjUI
 * and then calls OnCreate, which reads one slider and three buttons to attach handlers. Those
 * handlers are empty virtual methods, so any behaviour comes from an override.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using UnityEngine.Events;

namespace JalreRia
{
public class UE_guidTask : IMsgPipe
{
	public GameObject m_objUI;
	/// <summary>
	/// Null until SetObjUI receives a non-null object; every lookup below starts here.
	/// </summary>
	protected Transform m_uiTrans;

	//Global
	private UEContainer _cont_wu;
	public UEContainer cont_wu
	{
		get
		{
			if (_cont_wu == null)
			{
				// Each accessor searches only while its field is null, so a missing child is
				// searched for again on every read.
				_cont_wu = m_uiTrans.FindUEComponent<UEContainer>("wu");
			}
			return _cont_wu;
		}
	}

	private UEImage _img_kong_wen;
	public UEImage img_kong_wen
	{
		get
		{
			if (_img_kong_wen == null)
			{
				_img_kong_wen = m_uiTrans.FindUEComponent<UEImage>("wu/kong_wen");
			}
			return _img_kong_wen;
		}
	}

	private UETMPText _txt_tishi_h34;
	public UETMPText txt_tishi_h34
	{
		get
		{
			if (_txt_tishi_h34 == null)
			{
				_txt_tishi_h34 = m_uiTrans.FindUEComponent<UETMPText>("wu/tishi_h34");
			}
			return _txt_tishi_h34;
		}
	}

	private UEContainer _cont_container;
	public UEContainer cont_container
	{
		get
		{
			if (_cont_container == null)
			{
				_cont_container = m_uiTrans.FindUEComponent<UEContainer>("cont_container");
			}
			return _cont_container;
		}
	}

	private UETMPText _txt_shuxin_h28_t1;
	public UETMPText txt_shuxin_h28_t1
	{
		get
		{
			if (_txt_shuxin_h28_t1 == null)
			{
				// This accessor and the next three resolve children of cont_container/jindutiao.
				_txt_shuxin_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("cont_container/jindutiao/shuxin_h28_t1");
			}
			return _txt_shuxin_h28_t1;
		}
	}

	private UESlider _slider_jingyan_Slider;
	public UESlider slider_jingyan_Slider
	{
		get
		{
			if (_slider_jingyan_Slider == null)
			{
				_slider_jingyan_Slider = m_uiTrans.FindUEComponent<UESlider>("cont_container/jindutiao/jingyan_Slider");
			}
			return _slider_jingyan_Slider;
		}
	}

	private UETMPText _txt_jingyan_h34_t1;
	public UETMPText txt_jingyan_h34_t1
	{
		get
		{
			if (_txt_jingyan_h34_t1 == null)
			{
				_txt_jingyan_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("cont_container/jindutiao/jingyan_h34_t1");
			}
			return _txt_jingyan_h34_t1;
		}
	}

	private UETMPText _txt_jingyanzhi_h34_t1;
	public UETMPText txt_jingyanzhi_h34_t1
	{
		get
		{
			if (_txt_jingyanzhi_h34_t1 == null)
			{
				_txt_jingyanzhi_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("cont_container/jindutiao/jingyanzhi_h34_t1");
			}
			return _txt_jingyanzhi_h34_t1;
		}
	}

	private UETMPText _txt_jinrihuoyue_h28_t1;
	public UETMPText txt_jinrihuoyue_h28_t1
	{
		get
		{
			if (_txt_jinrihuoyue_h28_t1 == null)
			{
				// This text and the chakan button both sit under cont_container/zhoushangxian.
				_txt_jinrihuoyue_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("cont_container/zhoushangxian/jinrihuoyue_h28_t1");
			}
			return _txt_jinrihuoyue_h28_t1;
		}
	}

	private UETMPButton _btn_chakan;
	public UETMPButton btn_chakan
	{
		get
		{
			if (_btn_chakan == null)
			{
				_btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("cont_container/zhoushangxian/chakan");
			}
			return _btn_chakan;
		}
	}

	private UETMPButton _btn_gongneng02_shangdian;
	public UETMPButton btn_gongneng02_shangdian
	{
		get
		{
			if (_btn_gongneng02_shangdian == null)
			{
				_btn_gongneng02_shangdian = m_uiTrans.FindUEComponent<UETMPButton>("cont_container/gongneng02_shangdian");
			}
			return _btn_gongneng02_shangdian;
		}
	}

	private UETMPText _txt_tishi_h28_t1;
	public UETMPText txt_tishi_h28_t1
	{
		get
		{
			if (_txt_tishi_h28_t1 == null)
			{
				_txt_tishi_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("cont_container/tishi_h28_t1");
			}
			return _txt_tishi_h28_t1;
		}
	}
	
	private UETMPButton _btn_icon_tishi;
	public UETMPButton btn_icon_tishi
	{
		get
		{
			if (_btn_icon_tishi == null)
			{
				_btn_icon_tishi = m_uiTrans.FindUEComponent<UETMPButton>("cont_container/icon_tishi");
			}
			return _btn_icon_tishi;
		}
	}

	/// <summary>
	/// Same rules as the item binding: a null object is logged and ignored, and cached components
	/// are not reset when the root changes.
	/// </summary>
	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null)
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			Debug.LogError($"SetObjUI objUI == null");
		}
	}

	/// <summary>
	/// OnCreate still runs after a rejected null object, and its return value is passed back.
	/// </summary>
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	
	protected virtual bool OnCreate()
	{
		// Each accessor read here performs its first lookup, so the root must already be set.
		// Always returns true in this base version.
		slider_jingyan_Slider.AddValueChangedAction(On_slider_jingyan_Slider);
		btn_chakan.AddClickAction(On_ClickBtn_chakan);
		btn_gongneng02_shangdian.AddClickAction(On_ClickBtn_gongneng02_shangdian);
		btn_icon_tishi.AddClickAction(On_ClickBtn_icon_tishi);
		return true;
	}

	/// <summary>
	/// Called with the slider's new value; the base version ignores it.
	/// </summary>
	public virtual void On_slider_jingyan_Slider(float value)
	{
		
	}
	public virtual void On_ClickBtn_chakan(GameObject btnGo)
	{
		
	}
	public virtual void On_ClickBtn_gongneng02_shangdian(GameObject btnGo)
	{
		
	}
	public virtual void On_ClickBtn_icon_tishi(GameObject btnGo)
	{
		
	}
}

}
