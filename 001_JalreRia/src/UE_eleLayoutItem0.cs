/*
 * Binds typed wrappers to the child nodes of one UI element. Create stores the root through
 * SetObjUI, then OnCreate attaches On_ClickBtn_add to the add button. Each property finds its
 * component by relative path under the stored transform on first read and caches it in a private
 * field.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// description
/// blank_type : LAYOUT_ITEM
/// </summary>
/// auto generation. don't edit it.
/// path : cs_element/UI_CS/Dlg_CopyResult/UE_eleLayoutItem0.cs
namespace JalreRia
{
public class UE_eleLayoutItem0 : IMsgPipe
{
	public GameObject m_objUI = null;
	/// <summary>
	/// Search root for all getters below. It is null until SetObjUI receives a non-null object.
	/// </summary>
	protected Transform m_uiTrans = null;

	/// <summary>
	/// img_ugui_common_herohead_size90
	/// </summary>
	private UEImage _img_ugui_common_herohead_size90 = null;

	/// <summary>
	/// img_bg
	/// </summary>
	private UEImage _img_bg = null;

	/// <summary>
	/// btn_add
	/// </summary>
	private UETMPButton _btn_add = null;

	/// <summary>
	/// cont_head
	/// </summary>
	private UEContainer _cont_head = null;

	/// <summary>
	/// img_headicon
	/// </summary>
	private UEImage _img_headicon = null;

	/// <summary>
	/// cont_starContainer
	/// </summary>
	private UEContainer _cont_starContainer = null;

	/// <summary>
	/// img_ele
	/// </summary>
	private UEImage _img_ele = null;

	/// <summary>
	/// cont_weidabiao
	/// </summary>
	private UEContainer _cont_weidabiao = null;

	/// <summary>
	/// txt_weidabiao_h28_t1
	/// </summary>
	private UETMPText _txt_weidabiao_h28_t1 = null;

	public UEImage img_ugui_common_herohead_size90 { 
		get {
			if (_img_ugui_common_herohead_size90 == null)
			{
				_img_ugui_common_herohead_size90 = m_uiTrans.FindUEComponent<UEImage>( "ugui_common_herohead_size90");
			}

			return _img_ugui_common_herohead_size90;
		}
	}

	public UEImage img_bg { 
		get {
			if (_img_bg == null)
			{
				_img_bg = m_uiTrans.FindUEComponent<UEImage>( "bg");
			}

			return _img_bg;
		}
	}

	public UETMPButton btn_add { 
		get {
			if (_btn_add == null)
			{
				_btn_add = m_uiTrans.FindUEComponent<UETMPButton>( "add");
			}

			return _btn_add;
		}
	}

	public UEContainer cont_head { 
		get {
			if (_cont_head == null)
			{
				_cont_head = m_uiTrans.FindUEComponent<UEContainer>( "head");
			}

			return _cont_head;
		}
	}

	public UEImage img_headicon { 
		get {
			if (_img_headicon == null)
			{
				// The path passes through a mask node that has no property of its own, so this
				// lookup also depends on that intermediate node staying in place.
				_img_headicon = m_uiTrans.FindUEComponent<UEImage>( "head/mask/headicon");
			}

			return _img_headicon;
		}
	}

	public UEContainer cont_starContainer { 
		get {
			if (_cont_starContainer == null)
			{
				_cont_starContainer = m_uiTrans.FindUEComponent<UEContainer>( "head/starContainer");
			}

			return _cont_starContainer;
		}
	}

	public UEImage img_ele { 
		get {
			if (_img_ele == null)
			{
				_img_ele = m_uiTrans.FindUEComponent<UEImage>( "head/ele");
			}

			return _img_ele;
		}
	}

	public UEContainer cont_weidabiao { 
		get {
			if (_cont_weidabiao == null)
			{
				_cont_weidabiao = m_uiTrans.FindUEComponent<UEContainer>( "weidabiao");
			}

			return _cont_weidabiao;
		}
	}

	public UETMPText txt_weidabiao_h28_t1 { 
		get {
			if (_txt_weidabiao_h28_t1 == null)
			{
				_txt_weidabiao_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>( "weidabiao/weidabiao_h28_t1");
			}

			return _txt_weidabiao_h28_t1;
		}
	}

	public virtual void SetObjUI(GameObject objUI)
	{
		// A null objUI only logs an error, leaving the previous root and every cached component as
		// they were.
		if (objUI != null) {
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		} else {
			Debug.LogError("SetObjUI objUI == null");
		}
	}

	public virtual bool Create(GameObject objUI)
	{
		// Order matters: OnCreate reads btn_add, which needs m_uiTrans to be set by SetObjUI
		// first.
		SetObjUI(objUI);
		return OnCreate();
	}

	protected virtual bool OnCreate()
	{
		// The handler is virtual and empty here, so the click does nothing unless a derived class
		// overrides On_ClickBtn_add. OnCreate returns true in all cases.
		btn_add.AddClickAction (On_ClickBtn_add);
		return true;
	}

	//按钮点击
	public virtual void On_ClickBtn_add(GameObject btnGo)
	{

	}
}
}
