/*
 * Wraps one instantiated UI object and serves its named descendants as typed UEGUI components,
 * each found by a fixed path on first read and then kept in a private field. Create stores the
 * object and its transform through SetObjUI, then OnCreate wires clicks on item_button to
 * On_ClickBtn_item_button. That handler's body is empty here, so any click behavior comes from an
 * override. Every path is resolved against m_uiTrans, so the properties depend on SetObjUI having
 * run with a non-null object first. The elements sit in three groups under fenlei: fenlei_name,
 * fenlei_name_highlight and tishi_h28_t3.
 */
#pragma warning disable 1591

using UEGUI;

namespace JalreRia
{
public class UE_Holyitem : global::IMsgPipe
{
	public UnityEngine.GameObject m_objUI;
	/// <summary>
	/// Root for every lookup path below; SetObjUI assigns it together with m_objUI, so there both
	/// refer to the same object.
	/// </summary>
	protected UnityEngine.Transform m_uiTrans;

	#region UIAttribute

	/// <summary>
	/// Filled on the first read of btn_item_button; a null search result is not stored, so every
	/// later read repeats the search until the element is found.
	/// </summary>
	private UEGUI.UETMPButton _btn_item_button;
	/// <summary>
	/// item_button[UETMPButton]
	/// </summary>
	public UEGUI.UETMPButton btn_item_button
	{ 
		get
		{
			if(_btn_item_button == null)
			{
				_btn_item_button = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "item_button");
			}
			return _btn_item_button;
		}
	}

	/// <summary>
	/// fenlei_name and fenlei_name_highlight are sibling containers with matching children: a name
	/// text, a dengji text and a cmn_btn_left_choose02 image each, plus a second image ending in
	/// _xuanzhong under the highlight one.
	/// </summary>
	private UEGUI.UEContainer _cont_fenlei_name;
	/// <summary>
	/// fenlei/fenlei_name[UEContainer]
	/// </summary>
	public UEGUI.UEContainer cont_fenlei_name
	{ 
		get
		{
			if(_cont_fenlei_name == null)
			{
				_cont_fenlei_name = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "fenlei/fenlei_name");
			}
			return _cont_fenlei_name;
		}
	}

	private UEGUI.UEImage _img_cmn_btn_left_choose02_weixuanzh;
	/// <summary>
	/// fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh[UEImage]
	/// </summary>
	public UEGUI.UEImage img_cmn_btn_left_choose02_weixuanzh
	{ 
		get
		{
			if(_img_cmn_btn_left_choose02_weixuanzh == null)
			{
				_img_cmn_btn_left_choose02_weixuanzh = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
			}
			return _img_cmn_btn_left_choose02_weixuanzh;
		}
	}

	private UEGUI.UETMPText _txt_normal_name;
	/// <summary>
	/// fenlei/fenlei_name/txt_normal_name[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_normal_name
	{ 
		get
		{
			if(_txt_normal_name == null)
			{
				_txt_normal_name = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "fenlei/fenlei_name/txt_normal_name");
			}
			return _txt_normal_name;
		}
	}

	private UEGUI.UETMPText _txt_normal_dengji_h28_t3;
	/// <summary>
	/// fenlei/fenlei_name/normal_dengji_h28_t3[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_normal_dengji_h28_t3
	{ 
		get
		{
			if(_txt_normal_dengji_h28_t3 == null)
			{
				// The node name normal_dengji_h28_t3 has no txt_ prefix; only the property name
				// adds it, so renaming the node means changing this string, not the property.
				_txt_normal_dengji_h28_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "fenlei/fenlei_name/normal_dengji_h28_t3");
			}
			return _txt_normal_dengji_h28_t3;
		}
	}

	private UEGUI.UEContainer _cont_fenlei_name_highlight;
	/// <summary>
	/// fenlei/fenlei_name_highlight[UEContainer]
	/// </summary>
	public UEGUI.UEContainer cont_fenlei_name_highlight
	{ 
		get
		{
			if(_cont_fenlei_name_highlight == null)
			{
				_cont_fenlei_name_highlight = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "fenlei/fenlei_name_highlight");
			}
			return _cont_fenlei_name_highlight;
		}
	}

	private UEGUI.UEImage _img_cmn_btn_left_choose02;
	/// <summary>
	/// fenlei/fenlei_name_highlight/cmn_btn_left_choose02[UEImage]
	/// </summary>
	public UEGUI.UEImage img_cmn_btn_left_choose02
	{ 
		get
		{
			if(_img_cmn_btn_left_choose02 == null)
			{
				_img_cmn_btn_left_choose02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "fenlei/fenlei_name_highlight/cmn_btn_left_choose02");
			}
			return _img_cmn_btn_left_choose02;
		}
	}

	private UEGUI.UETMPText _txt_high_dengji_h28_t3;
	/// <summary>
	/// fenlei/fenlei_name_highlight/high_dengji_h28_t3[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_high_dengji_h28_t3
	{ 
		get
		{
			if(_txt_high_dengji_h28_t3 == null)
			{
				_txt_high_dengji_h28_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "fenlei/fenlei_name_highlight/high_dengji_h28_t3");
			}
			return _txt_high_dengji_h28_t3;
		}
	}

	private UEGUI.UEImage _img_cmn_btn_left_choose02_xuanzhong;
	/// <summary>
	/// fenlei/fenlei_name_highlight/cmn_btn_left_choose02_xuanzhong[UEImage]
	/// </summary>
	public UEGUI.UEImage img_cmn_btn_left_choose02_xuanzhong
	{ 
		get
		{
			if(_img_cmn_btn_left_choose02_xuanzhong == null)
			{
				_img_cmn_btn_left_choose02_xuanzhong = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "fenlei/fenlei_name_highlight/cmn_btn_left_choose02_xuanzhong");
			}
			return _img_cmn_btn_left_choose02_xuanzhong;
		}
	}

	private UEGUI.UETMPText _txt_hight_name;
	/// <summary>
	/// fenlei/fenlei_name_highlight/txt_hight_name[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_hight_name
	{ 
		get
		{
			if(_txt_hight_name == null)
			{
				// The lookup matches this exact spelling, txt_hight_name, so the string must
				// follow the hierarchy even where it differs from sibling names such as
				// high_dengji_h28_t3.
				_txt_hight_name = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "fenlei/fenlei_name_highlight/txt_hight_name");
			}
			return _txt_hight_name;
		}
	}

	private UEGUI.UETMPText _txt_tishi_h28_t3;
	/// <summary>
	/// fenlei/tishi_h28_t3[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_tishi_h28_t3
	{ 
		get
		{
			if(_txt_tishi_h28_t3 == null)
			{
				// tishi_h28_t3 is itself a text element and also the parent of the next two
				// lookups, so those paths run through it.
				_txt_tishi_h28_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "fenlei/tishi_h28_t3");
			}
			return _txt_tishi_h28_t3;
		}
	}

	private UEGUI.UEImage _img_cmn_btn_left_choose_suo;
	/// <summary>
	/// fenlei/tishi_h28_t3/cmn_btn_left_choose_suo[UEImage]
	/// </summary>
	public UEGUI.UEImage img_cmn_btn_left_choose_suo
	{ 
		get
		{
			if(_img_cmn_btn_left_choose_suo == null)
			{
				_img_cmn_btn_left_choose_suo = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "fenlei/tishi_h28_t3/cmn_btn_left_choose_suo");
			}
			return _img_cmn_btn_left_choose_suo;
		}
	}

	private UEGUI.UETMPText _txt_lock_name;
	/// <summary>
	/// fenlei/tishi_h28_t3/txt_lock_name[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_lock_name
	{ 
		get
		{
			if(_txt_lock_name == null)
			{
				_txt_lock_name = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "fenlei/tishi_h28_t3/txt_lock_name");
			}
			return _txt_lock_name;
		}
	}

	#endregion

	/// <summary>
	/// SetObjUI
	/// </summary>
	public virtual void SetObjUI (UnityEngine.GameObject objUI)
	{
		// A null argument only logs; m_objUI and m_uiTrans keep their previous values, which are
		// null on a fresh instance.
		if (objUI != null)
		{
			m_objUI = objUI;
			// Cached components are not cleared here, so properties already read keep pointing
			// into the previous hierarchy if this is called again with a different object.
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
		// OnCreate runs even when SetObjUI rejected a null argument, and Create returns whatever
		// OnCreate returns, which is true in this class.
		return OnCreate ();
	}
	
	/// <summary>
	/// OnCreate
	/// </summary>
	protected virtual bool OnCreate ()
	{
		// This is the first read of btn_item_button during Create, so the button is searched for
		// under the transform just stored; an override of OnCreate that skips the base call leaves
		// the click unhooked.
		btn_item_button.AddClickAction(On_ClickBtn_item_button);
		return true;
	}

	/// <summary>
	/// On_ClickBtn_item_button  
	/// </summary>
	public virtual void On_ClickBtn_item_button (UnityEngine.GameObject btnGo)
	{
	}

}
}
