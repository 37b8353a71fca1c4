/*
 * Holds one UI object and resolves six descendants under its container node as typed UEGUI
 * components, each looked up once by path and kept. Create records the object through SetObjUI,
 * and then OnCreate ties clicks on bg_frame to On_ClickBtn_bg_frame, which does nothing unless
 * overridden.
 */
#pragma warning disable 1591

using UEGUI;

namespace JalreRia
{
public class UE_stroedItem : global::IMsgPipe
{
	public UnityEngine.GameObject m_objUI;
	protected UnityEngine.Transform m_uiTrans;

	#region UIAttribute

	/// <summary>
	/// Every other path in this class starts with container/, but each is still searched from the
	/// root transform, not through this cached container.
	/// </summary>
	private UEGUI.UEContainer _container;
	/// <summary>
	/// container[UEContainer]
	/// </summary>
	public UEGUI.UEContainer container
	{ 
		get
		{
			if(_container == null)
			{
				_container = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "container");
			}
			return _container;
		}
	}

	private UEGUI.UETMPButton _btn_bg_frame;
	/// <summary>
	/// container/bg_frame[UETMPButton]
	/// </summary>
	public UEGUI.UETMPButton btn_bg_frame
	{ 
		get
		{
			if(_btn_bg_frame == null)
			{
				// bg_frame is the clickable element, and OnCreate is the first to read this
				// property, so its lookup happens during Create.
				_btn_bg_frame = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "container/bg_frame");
			}
			return _btn_bg_frame;
		}
	}

	private UEGUI.UEImage _img_itemicon;
	/// <summary>
	/// container/itemicon[UEImage]
	/// </summary>
	public UEGUI.UEImage img_itemicon
	{ 
		get
		{
			if(_img_itemicon == null)
			{
				_img_itemicon = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "container/itemicon");
			}
			return _img_itemicon;
		}
	}

	private UEGUI.UETMPText _txt_level;
	/// <summary>
	/// container/txt_level[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_level
	{ 
		get
		{
			if(_txt_level == null)
			{
				_txt_level = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "container/txt_level");
			}
			return _txt_level;
		}
	}

	private UEGUI.UETMPText _txt_num;
	/// <summary>
	/// container/txt_num[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_num
	{ 
		get
		{
			if(_txt_num == null)
			{
				_txt_num = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "container/txt_num");
			}
			return _txt_num;
		}
	}

	private UEGUI.UEImage _img_select;
	/// <summary>
	/// container/select[UEImage]
	/// </summary>
	public UEGUI.UEImage img_select
	{ 
		get
		{
			if(_img_select == null)
			{
				_img_select = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "container/select");
			}
			return _img_select;
		}
	}

	#endregion

	/// <summary>
	/// SetObjUI
	/// </summary>
	public virtual void SetObjUI (UnityEngine.GameObject objUI)
	{
		// A null object is logged and ignored, which leaves the earlier transform and any already
		// cached component in place.
		if (objUI != null)
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			UnityEngine.Debug.LogError("SetObjUI objUI == null");
		}
	}

	/// <summary>
	/// Create
	/// </summary>
	public virtual bool Create (UnityEngine.GameObject objUI)
	{
		SetObjUI (objUI);
		// Returns OnCreate's result even when SetObjUI rejected the object.
		return OnCreate ();
	}
	
	/// <summary>
	/// OnCreate
	/// </summary>
	protected virtual bool OnCreate ()
	{
		// The base version returns true unconditionally; an override that skips it leaves bg_frame
		// without this handler.
		btn_bg_frame.AddClickAction(On_ClickBtn_bg_frame);
		return true;
	}

	/// <summary>
	/// On_ClickBtn_bg_frame  
	/// </summary>
	public virtual void On_ClickBtn_bg_frame (UnityEngine.GameObject btnGo)
	{
	}

}
}
