/*
 * Binds typed wrappers to the child nodes of one UI element. Create must run first: it stores the
 * root through SetObjUI, then OnCreate attaches On_ClickBtn_item_button to the item button's
 * click. Each property getter finds its component with FindUEComponent, using a slash-separated
 * path relative to the stored transform, and caches the result in a private field, so nothing is
 * looked up until a property is read. Most nodes sit in three sibling branches under fenlei.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// description
/// </summary>
/// auto generation. don't edit it.
/// path : cs_element/UI_CS/Dlg_CopyResult/UE_eleCopyItem.cs
namespace JalreRia
{
public class UE_eleCopyItem : IMsgPipe
{
	/// <summary>
	/// Root object of the element. Only SetObjUI assigns it, and that call leaves it unchanged when
	/// it receives null.
	/// </summary>
	public GameObject m_objUI = null;
	/// <summary>
	/// Cached transform of m_objUI that every getter searches from. It stays null until SetObjUI
	/// succeeds, so no property should be read before Create or SetObjUI.
	/// </summary>
	protected Transform m_uiTrans = null;

	/// <summary>
	/// btn_item_button
	/// </summary>
	private UETMPButton _btn_item_button = null;

	/// <summary>
	/// cont_fenlei_name
	/// </summary>
	private UEContainer _cont_fenlei_name = null;

	/// <summary>
	/// img_cmn_btn_left_choose02_weixuanzh
	/// </summary>
	private UEImage _img_cmn_btn_left_choose02_weixuanzh = null;

	/// <summary>
	/// txt_normal_name
	/// </summary>
	private UETMPText _txt_normal_name = null;

	/// <summary>
	/// cont_fenlei_name_highlight
	/// </summary>
	private UEContainer _cont_fenlei_name_highlight = null;

	/// <summary>
	/// img_cmn_btn_left_choose02
	/// </summary>
	private UEImage _img_cmn_btn_left_choose02 = null;

	/// <summary>
	/// img_cmn_btn_left_choose02_xuanzhong
	/// </summary>
	private UEImage _img_cmn_btn_left_choose02_xuanzhong = null;

	/// <summary>
	/// txt_hight_name
	/// </summary>
	private UETMPText _txt_hight_name = null;

	/// <summary>
	/// txt_tishi_h28_t3
	/// </summary>
	private UETMPText _txt_tishi_h28_t3 = null;

	/// <summary>
	/// img_cmn_btn_left_choose_suo
	/// </summary>
	private UEImage _img_cmn_btn_left_choose_suo = null;

	/// <summary>
	/// txt_lock_name
	/// </summary>
	private UETMPText _txt_lock_name = null;

	public UETMPButton btn_item_button { 
		get {
			// The lookup runs only while the cached field is null. A found component is reused on
			// later reads, while a path that resolves to nothing is searched again on every
			// access.
			if (_btn_item_button == null)
			{
				_btn_item_button = m_uiTrans.FindUEComponent<UETMPButton>( "item_button");
			}

			return _btn_item_button;
		}
	}

	public UEContainer cont_fenlei_name { 
		get {
			if (_cont_fenlei_name == null)
			{
				_cont_fenlei_name = m_uiTrans.FindUEComponent<UEContainer>( "fenlei/fenlei_name");
			}

			return _cont_fenlei_name;
		}
	}

	public UEImage img_cmn_btn_left_choose02_weixuanzh { 
		get {
			if (_img_cmn_btn_left_choose02_weixuanzh == null)
			{
				// Paths are relative to the root and nested. This image is a child of the node
				// that cont_fenlei_name resolves, but it is fetched by its full path rather than
				// through that container.
				_img_cmn_btn_left_choose02_weixuanzh = m_uiTrans.FindUEComponent<UEImage>( "fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
			}

			return _img_cmn_btn_left_choose02_weixuanzh;
		}
	}

	public UETMPText txt_normal_name { 
		get {
			if (_txt_normal_name == null)
			{
				_txt_normal_name = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/fenlei_name/txt_normal_name");
			}

			return _txt_normal_name;
		}
	}

	public UEContainer cont_fenlei_name_highlight { 
		get {
			if (_cont_fenlei_name_highlight == null)
			{
				_cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>( "fenlei/fenlei_name_highlight");
			}

			return _cont_fenlei_name_highlight;
		}
	}

	public UEImage img_cmn_btn_left_choose02 { 
		get {
			if (_img_cmn_btn_left_choose02 == null)
			{
				_img_cmn_btn_left_choose02 = m_uiTrans.FindUEComponent<UEImage>( "fenlei/fenlei_name_highlight/cmn_btn_left_choose02");
			}

			return _img_cmn_btn_left_choose02;
		}
	}

	public UEImage img_cmn_btn_left_choose02_xuanzhong { 
		get {
			if (_img_cmn_btn_left_choose02_xuanzhong == null)
			{
				_img_cmn_btn_left_choose02_xuanzhong = m_uiTrans.FindUEComponent<UEImage>( "fenlei/fenlei_name_highlight/cmn_btn_left_choose02_xuanzhong");
			}

			return _img_cmn_btn_left_choose02_xuanzhong;
		}
	}

	public UETMPText txt_hight_name { 
		get {
			if (_txt_hight_name == null)
			{
				_txt_hight_name = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/fenlei_name_highlight/txt_hight_name");
			}

			return _txt_hight_name;
		}
	}

	public UETMPText txt_tishi_h28_t3 { 
		get {
			if (_txt_tishi_h28_t3 == null)
			{
				_txt_tishi_h28_t3 = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/tishi_h28_t3");
			}

			return _txt_tishi_h28_t3;
		}
	}

	public UEImage img_cmn_btn_left_choose_suo { 
		get {
			if (_img_cmn_btn_left_choose_suo == null)
			{
				_img_cmn_btn_left_choose_suo = m_uiTrans.FindUEComponent<UEImage>( "fenlei/tishi_h28_t3/cmn_btn_left_choose_suo");
			}

			return _img_cmn_btn_left_choose_suo;
		}
	}

	public UETMPText txt_lock_name { 
		get {
			if (_txt_lock_name == null)
			{
				_txt_lock_name = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/tishi_h28_t3/lock_name");
			}

			return _txt_lock_name;
		}
	}

	/// <summary>
	/// Replacing the root does not clear the cached fields, so any property already read keeps
	/// pointing at the component under the earlier object.
	/// </summary>
	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null) {
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		} else {
			Debug.LogError("SetObjUI objUI == null");
		}
	}

	public virtual bool Create(GameObject objUI)
	{
		// SetObjUI only logs when objUI is null and does not stop this call, so OnCreate still
		// runs against whatever transform was stored before.
		SetObjUI(objUI);
		return OnCreate();
	}

	protected virtual bool OnCreate()
	{
		// Registers the click handler. An override of OnCreate that skips the base call leaves the
		// button without it. Returns true in every case here.
		btn_item_button.AddClickAction (On_ClickBtn_item_button);
		return true;
	}

	//按钮点击
	public virtual void On_ClickBtn_item_button(GameObject btnGo)
	{

	}
}
}
