/*
 * Binds one slot's prefab widgets to typed handles: a button, a container holding a second button,
 * a picture, a name text, a row of six star images and a selection image. Create stores the root
 * through SetObjUI and then runs OnCreate, which wires both buttons to virtual click methods that
 * do nothing here. Each handle is found on first read by a slash path below m_uiTrans and kept in
 * its backing field, so SetObjUI must have been given a non-null object before any handle is read.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UEGUI;

namespace JalreRia
{
public class UE_deploymentSlotUnit0 : IMsgPipe
{
	/// <summary>
	/// Root of the slot. Its transform is kept in m_uiTrans, and every lookup path starts from that
	/// transform.
	/// </summary>
	public GameObject m_objUI;
	protected Transform m_uiTrans;

	private UETMPButton _btn_cao;
	public UETMPButton btn_cao
	{
		get
		{
			// A lookup that finds nothing leaves the field null, so the search runs again on the
			// next read.
			if (_btn_cao == null)
			{
				// The path is relative to m_uiTrans. Renaming or moving this node in the prefab
				// breaks the lookup without a compile error.
				_btn_cao = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "caowei01/cao");
			}
			return _btn_cao;
		}
	}

	private UEContainer _cont_shangzhen;
	public UEContainer cont_shangzhen
	{
		get
		{
			if (_cont_shangzhen == null)
			{
				_cont_shangzhen = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "caowei01/shangzhen");
			}
			return _cont_shangzhen;
		}
	}

	private UETMPButton _btn_cmn_xinxi_pinzhi_di03;
	public UETMPButton btn_cmn_xinxi_pinzhi_di03
	{
		get
		{
			if (_btn_cmn_xinxi_pinzhi_di03 == null)
			{
				_btn_cmn_xinxi_pinzhi_di03 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "caowei01/shangzhen/cmn_xinxi_pinzhi_di03");
			}
			return _btn_cmn_xinxi_pinzhi_di03;
		}
	}

	private UEImage _img_drawing_chest__sunwukong;
	public UEImage img_drawing_chest__sunwukong
	{
		get
		{
			if (_img_drawing_chest__sunwukong == null)
			{
				_img_drawing_chest__sunwukong = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "caowei01/shangzhen/zhegai_mask/drawing_chest__sunwukong");
			}
			return _img_drawing_chest__sunwukong;
		}
	}

	private UETMPText _txt_name_h38_t1;
	public UETMPText txt_name_h38_t1
	{
		get
		{
			if (_txt_name_h38_t1 == null)
			{
				_txt_name_h38_t1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "caowei01/shangzhen/name_h38_t1");
			}
			return _txt_name_h38_t1;
		}
	}

	private UEContainer _cont_xing;
	public UEContainer cont_xing
	{
		get
		{
			if (_cont_xing == null)
			{
				_cont_xing = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "caowei01/shangzhen/xing");
			}
			return _cont_xing;
		}
	}

	private UEImage _img_cmn_role_xing1;
	public UEImage img_cmn_role_xing1
	{
		get
		{
			if (_img_cmn_role_xing1 == null)
			{
				// The six star images share one parent, so only the final path segment changes
				// from one star to the next.
				_img_cmn_role_xing1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "caowei01/shangzhen/xing/cmn_role_xingBg/cmn_role_xing1");
			}
			return _img_cmn_role_xing1;
		}
	}

	private UEImage _img_cmn_role_xing2;
	public UEImage img_cmn_role_xing2
	{
		get
		{
			if (_img_cmn_role_xing2 == null)
			{
				_img_cmn_role_xing2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "caowei01/shangzhen/xing/cmn_role_xingBg/cmn_role_xing2");
			}
			return _img_cmn_role_xing2;
		}
	}

	private UEImage _img_cmn_role_xing3;
	public UEImage img_cmn_role_xing3
	{
		get
		{
			if (_img_cmn_role_xing3 == null)
			{
				_img_cmn_role_xing3 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "caowei01/shangzhen/xing/cmn_role_xingBg/cmn_role_xing3");
			}
			return _img_cmn_role_xing3;
		}
	}

	private UEImage _img_cmn_role_xing4;
	public UEImage img_cmn_role_xing4
	{
		get
		{
			if (_img_cmn_role_xing4 == null)
			{
				_img_cmn_role_xing4 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "caowei01/shangzhen/xing/cmn_role_xingBg/cmn_role_xing4");
			}
			return _img_cmn_role_xing4;
		}
	}

	private UEImage _img_cmn_role_xing5;
	public UEImage img_cmn_role_xing5
	{
		get
		{
			if (_img_cmn_role_xing5 == null)
			{
				_img_cmn_role_xing5 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "caowei01/shangzhen/xing/cmn_role_xingBg/cmn_role_xing5");
			}
			return _img_cmn_role_xing5;
		}
	}

	private UEImage _img_cmn_role_xing6;
	public UEImage img_cmn_role_xing6
	{
		get
		{
			if (_img_cmn_role_xing6 == null)
			{
				_img_cmn_role_xing6 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "caowei01/shangzhen/xing/cmn_role_xingBg/cmn_role_xing6");
			}
			return _img_cmn_role_xing6;
		}
	}

	private UEImage _img_select;
	public UEImage img_select
	{
		get
		{
			if (_img_select == null)
			{
				_img_select = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "caowei01/select");
			}
			return _img_select;
		}
	}

	public virtual void SetObjUI(GameObject objUI)
	{
		// On null the error is logged and the earlier root and transform stay as they were.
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
		// OnCreate runs after SetObjUI returns. The button getters inside it read m_uiTrans.
		SetObjUI(objUI);
		return OnCreate();
	}

	protected virtual bool OnCreate() 
	{
		// The handlers are virtual methods, so a subclass that overrides them receives the clicks
		// without registering again.
		btn_cao.AddClickAction(On_ClickBtn_cao);
		btn_cmn_xinxi_pinzhi_di03.AddClickAction(On_ClickBtn_cmn_xinxi_pinzhi_di03);
		return true;
	}

	/// <summary>
	/// Empty by default. The clicked GameObject is passed in for overrides to use.
	/// </summary>
	public virtual void On_ClickBtn_cao(GameObject btnGo){}
	public virtual void On_ClickBtn_cmn_xinxi_pinzhi_di03(GameObject btnGo){}
}
}
