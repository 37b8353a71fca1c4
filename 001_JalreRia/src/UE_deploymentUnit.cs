/*
 * Binds a unit entry's widgets to typed handles: a background button with an icon under it, a row
 * of six stars each under its own background, a mask with a text on it, and a selection image.
 * Create stores the root, and then OnCreate hooks the background button to an empty virtual
 * handler. Each handle is found from m_uiTrans by a relative path on first read and cached, so the
 * root has to be set first.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UEGUI;

namespace JalreRia
{
public class UE_deploymentUnit : IMsgPipe
{
	public GameObject m_objUI;
	protected Transform m_uiTrans;

	private UETMPButton _btn_iconBg;
	public UETMPButton btn_iconBg
	{
		get
		{
			if (_btn_iconBg == null)
			{
				// img_icon's path extends this one, so renaming this node breaks both lookups.
				_btn_iconBg = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "iconBg");
			}
			return _btn_iconBg;
		}
	}

	private UEImage _img_icon;
	public UEImage img_icon
	{
		get
		{
			if (_img_icon == null)
			{
				_img_icon = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "iconBg/icon");
			}
			return _img_icon;
		}
	}

	private UEContainer _cont_starspt;
	public UEContainer cont_starspt
	{
		get
		{
			if (_cont_starspt == null)
			{
				_cont_starspt = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "starspt");
			}
			return _cont_starspt;
		}
	}

	private UEImage _img_star1;
	public UEImage img_star1
	{
		get
		{
			if (_img_star1 == null)
			{
				// Each star sits under its own numbered background, so the index appears twice in
				// the path. In the slot class, by contrast, the stars share one parent.
				_img_star1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "starspt/StarBg1/star1");
			}
			return _img_star1;
		}
	}

	private UEImage _img_star2;
	public UEImage img_star2
	{
		get
		{
			if (_img_star2 == null)
			{
				_img_star2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "starspt/StarBg2/star2");
			}
			return _img_star2;
		}
	}

	private UEImage _img_star3;
	public UEImage img_star3
	{
		get
		{
			if (_img_star3 == null)
			{
				_img_star3 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "starspt/StarBg3/star3");
			}
			return _img_star3;
		}
	}

	private UEImage _img_star4;
	public UEImage img_star4
	{
		get
		{
			if (_img_star4 == null)
			{
				_img_star4 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "starspt/StarBg4/star4");
			}
			return _img_star4;
		}
	}

	private UEImage _img_star5;
	public UEImage img_star5
	{
		get
		{
			if (_img_star5 == null)
			{
				_img_star5 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "starspt/StarBg5/star5");
			}
			return _img_star5;
		}
	}

	private UEImage _img_star6;
	public UEImage img_star6
	{
		get
		{
			if (_img_star6 == null)
			{
				_img_star6 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "starspt/StarBg6/star6");
			}
			return _img_star6;
		}
	}

	private UEImage _img_unitMask;
	public UEImage img_unitMask
	{
		get
		{
			if (_img_unitMask == null)
			{
				_img_unitMask = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "unitMask");
			}
			return _img_unitMask;
		}
	}

	private UETMPText _txt_On;
	public UETMPText txt_On
	{
		get
		{
			if (_txt_On == null)
			{
				// This is found under unitMask by its own lookup and cached separately from
				// img_unitMask.
				_txt_On = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "unitMask/On");
			}
			return _txt_On;
		}
	}

	private UEImage _img_select;
	public UEImage img_select
	{
		get
		{
			if (_img_select == null)
			{
				_img_select = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "select");
			}
			return _img_select;
		}
	}

	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null)
		{
			m_objUI = objUI ;
			m_uiTrans = m_objUI.transform ;
		}
		else
		{
			Debug.LogError("SetObjUI objUI == null");
		}
	}

	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		// OnCreate needs m_uiTrans to be set, because reading btn_iconBg performs its first
		// lookup.
		return OnCreate();
	}

	protected virtual bool OnCreate() 
	{
		btn_iconBg.AddClickAction(On_ClickBtn_iconBg);
		// Always true here. An override can return false, and Create passes that result to its
		// caller.
		return true;
	}

	public virtual void On_ClickBtn_iconBg(GameObject btnGo){}
}
}
