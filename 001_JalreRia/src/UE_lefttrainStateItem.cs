/*
 * Maps the children of one list item to lazily resolved, cached UI properties, and routes clicks
 * on item_button to an overridable handler. Create must get the item's root first: SetObjUI
 * records the transform that every lookup path starts from, and OnCreate then registers the click
 * action. Under fenlei the children fall into groups: fenlei_name, fenlei_name_highlight,
 * trainpoint with three point images, and the tishi_h28_t3 and tishi_lock_xuanzhong groups, each
 * holding images and a name text. The class keeps no state beyond the root and the cached
 * components.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
public class UE_lefttrainStateItem : global::IMsgPipe
{
	public GameObject m_objUI = null;
	protected Transform m_uiTrans = null;


	/// <summary>
	/// Each field stays null until its property is first read. From then on it holds the component
	/// that was found, so later reads skip the search.
	/// </summary>
	private UETMPButton _btn_item_button = null;
	private UEContainer _cont_fenlei_name = null;
	private UEImage _img_cmn_btn_left_choose02_weixuanzh = null;
	private UETMPText _txt_normal_name = null;
	private UEContainer _cont_fenlei_name_highlight = null;
	private UEImage _img_cmn_btn_left_choose02 = null;
	private UEImage _img_cmn_btn_left_choose02_xuanzhong = null;
	private UETMPText _txt_hight_name = null;
	private UEContainer _cont_trainpoint = null;
	private UEImage _img_point1 = null;
	private UEImage _img_point2 = null;
	private UEImage _img_point3 = null;
	private UETMPText _txt_tishi_h28_t3 = null;
	private UEImage _img_cmn_btn_left_choose_suo = null;
	private UETMPText _txt_lock_name = null;
	private UETMPText _txt_tishi_lock_xuanzhong = null;
	/// <summary>
	/// The _1 suffix keeps this field apart from _img_cmn_btn_left_choose02. Both resolve a child
	/// named cmn_btn_left_choose02, but under different parents, so each needs its own cache.
	/// </summary>
	private UEImage _img_cmn_btn_left_choose02_1 = null;
	/// <summary>
	/// Same pattern as the field above: the leaf name matches _img_cmn_btn_left_choose_suo, but the
	/// parent group differs.
	/// </summary>
	private UEImage _img_cmn_btn_left_choose_suo_1 = null;
	private UETMPText _txt_lock_xuanzhong_name = null;

	public UETMPButton btn_item_button
	{
		get {
			if (_btn_item_button == null) {
				_btn_item_button = m_uiTrans.FindUEComponent<UETMPButton> ("item_button");
			}
			return _btn_item_button;
		}
	}


	public UEContainer cont_fenlei_name
	{
		get {
			if (_cont_fenlei_name == null) {
				// Paths are relative to m_uiTrans. fenlei_name and fenlei_name_highlight are
				// sibling groups under fenlei, each with its own background images and name text.
				_cont_fenlei_name = m_uiTrans.FindUEComponent<UEContainer> ("fenlei/fenlei_name");
			}
			return _cont_fenlei_name;
		}
	}


	public UEImage img_cmn_btn_left_choose02_weixuanzh
	{
		get {
			if (_img_cmn_btn_left_choose02_weixuanzh == null) {
				_img_cmn_btn_left_choose02_weixuanzh = m_uiTrans.FindUEComponent<UEImage> ("fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
			}
			return _img_cmn_btn_left_choose02_weixuanzh;
		}
	}


	public UETMPText txt_normal_name
	{
		get {
			if (_txt_normal_name == null) {
				_txt_normal_name = m_uiTrans.FindUEComponent<UETMPText> ("fenlei/fenlei_name/txt_normal_name");
			}
			return _txt_normal_name;
		}
	}


	public UEContainer cont_fenlei_name_highlight
	{
		get {
			if (_cont_fenlei_name_highlight == null) {
				_cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer> ("fenlei/fenlei_name_highlight");
			}
			return _cont_fenlei_name_highlight;
		}
	}


	public UEImage img_cmn_btn_left_choose02
	{
		get {
			if (_img_cmn_btn_left_choose02 == null) {
				_img_cmn_btn_left_choose02 = m_uiTrans.FindUEComponent<UEImage> ("fenlei/fenlei_name_highlight/cmn_btn_left_choose02");
			}
			return _img_cmn_btn_left_choose02;
		}
	}


	public UEImage img_cmn_btn_left_choose02_xuanzhong
	{
		get {
			if (_img_cmn_btn_left_choose02_xuanzhong == null) {
				_img_cmn_btn_left_choose02_xuanzhong = m_uiTrans.FindUEComponent<UEImage> ("fenlei/fenlei_name_highlight/cmn_btn_left_choose02_xuanzhong");
			}
			return _img_cmn_btn_left_choose02_xuanzhong;
		}
	}


	public UETMPText txt_hight_name
	{
		get {
			if (_txt_hight_name == null) {
				_txt_hight_name = m_uiTrans.FindUEComponent<UETMPText> ("fenlei/fenlei_name_highlight/txt_hight_name");
			}
			return _txt_hight_name;
		}
	}


	public UEContainer cont_trainpoint
	{
		get {
			if (_cont_trainpoint == null) {
				_cont_trainpoint = m_uiTrans.FindUEComponent<UEContainer> ("fenlei/trainpoint");
			}
			return _cont_trainpoint;
		}
	}


	public UEImage img_point1
	{
		get {
			if (_img_point1 == null) {
				// Each point image sits inside its own holder (pt1, pt2 or pt3) under trainpoint,
				// so the path includes that extra level.
				_img_point1 = m_uiTrans.FindUEComponent<UEImage> ("fenlei/trainpoint/pt1/point1");
			}
			return _img_point1;
		}
	}


	public UEImage img_point2
	{
		get {
			if (_img_point2 == null) {
				_img_point2 = m_uiTrans.FindUEComponent<UEImage> ("fenlei/trainpoint/pt2/point2");
			}
			return _img_point2;
		}
	}


	public UEImage img_point3
	{
		get {
			if (_img_point3 == null) {
				_img_point3 = m_uiTrans.FindUEComponent<UEImage> ("fenlei/trainpoint/pt3/point3");
			}
			return _img_point3;
		}
	}


	public UETMPText txt_tishi_h28_t3
	{
		get {
			if (_txt_tishi_h28_t3 == null) {
				// This text component is also a parent: the lock image and txt_lock_name below are
				// found beneath it.
				_txt_tishi_h28_t3 = m_uiTrans.FindUEComponent<UETMPText> ("fenlei/tishi_h28_t3");
			}
			return _txt_tishi_h28_t3;
		}
	}


	public UEImage img_cmn_btn_left_choose_suo
	{
		get {
			if (_img_cmn_btn_left_choose_suo == null) {
				_img_cmn_btn_left_choose_suo = m_uiTrans.FindUEComponent<UEImage> ("fenlei/tishi_h28_t3/cmn_btn_left_choose_suo");
			}
			return _img_cmn_btn_left_choose_suo;
		}
	}


	public UETMPText txt_lock_name
	{
		get {
			if (_txt_lock_name == null) {
				_txt_lock_name = m_uiTrans.FindUEComponent<UETMPText> ("fenlei/tishi_h28_t3/txt_lock_name");
			}
			return _txt_lock_name;
		}
	}


	public UETMPText txt_tishi_lock_xuanzhong
	{
		get {
			if (_txt_tishi_lock_xuanzhong == null) {
				_txt_tishi_lock_xuanzhong = m_uiTrans.FindUEComponent<UETMPText> ("fenlei/tishi_lock_xuanzhong");
			}
			return _txt_tishi_lock_xuanzhong;
		}
	}


	public UEImage img_cmn_btn_left_choose02_1
	{
		get {
			if (_img_cmn_btn_left_choose02_1 == null) {
				// The path goes through tishi_lock_xuanzhong. The unsuffixed property reads the
				// same-named child under fenlei_name_highlight instead.
				_img_cmn_btn_left_choose02_1 = m_uiTrans.FindUEComponent<UEImage> ("fenlei/tishi_lock_xuanzhong/cmn_btn_left_choose02");
			}
			return _img_cmn_btn_left_choose02_1;
		}
	}


	public UEImage img_cmn_btn_left_choose_suo_1
	{
		get {
			if (_img_cmn_btn_left_choose_suo_1 == null) {
				_img_cmn_btn_left_choose_suo_1 = m_uiTrans.FindUEComponent<UEImage> ("fenlei/tishi_lock_xuanzhong/cmn_btn_left_choose_suo");
			}
			return _img_cmn_btn_left_choose_suo_1;
		}
	}


	public UETMPText txt_lock_xuanzhong_name
	{
		get {
			if (_txt_lock_xuanzhong_name == null) {
				_txt_lock_xuanzhong_name = m_uiTrans.FindUEComponent<UETMPText> ("fenlei/tishi_lock_xuanzhong/txt_lock_xuanzhong_name");
			}
			return _txt_lock_xuanzhong_name;
		}
	}

	public virtual void SetObjUI(GameObject objUI)
	{
		// A null root only logs. The earlier root and transform stay in place, so Create still
		// goes on to OnCreate, which then resolves against the previous root or a null transform.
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
		// Returns OnCreate's result. This class's OnCreate always reports true.
		return OnCreate ();
	}

	protected virtual bool OnCreate()
	{
		// This is the first read of btn_item_button, so its lookup happens here and needs the root
		// already set.
		btn_item_button.AddClickAction(On_ClickBtn_item_button);

		return true;
	}

	/// <summary>
	/// Empty in this class; a subclass overrides it to respond to clicks. btnGo is the GameObject
	/// that the click action passes in.
	/// </summary>
	public virtual void On_ClickBtn_item_button(GameObject btnGo)
	{
	}

}
}
