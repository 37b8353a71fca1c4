/*
 * Maps the hierarchy of a buddy-up collection screen to typed properties and makes its dark mask
 * clickable. Each getter finds its component under m_uiTrans by path on first access and caches
 * it, searching again only while the cached value is null. The mask is typed as a button rather
 * than an image. OnCreate binds its click to On_ClickBtn_cmn_black9_mask, the only handler in the
 * class.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
public class UE_ugui_collection_buddyUp : UGUIBase
{
	#region 业务逻辑无关的成员属性
	/// <summary>
	/// Unlike the image masks in the panels above, this mask is a UETMPButton, so clicks on it can
	/// be handled.
	/// </summary>
	private UETMPButton _btn_cmn_black9_mask;
	public UETMPButton btn_cmn_black9_mask
	{
		get
		{
			if (_btn_cmn_black9_mask == null) _btn_cmn_black9_mask = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/cmn_black9_mask");
			return _btn_cmn_black9_mask;
		}
	}
	/// <summary>
	/// This is the only property taken from safetyarea/bottom; all the others come from safetyarea
	/// directly or from safetyarea/center.
	/// </summary>
	private UETMPText _txt_tishi_h28_t2;
	public UETMPText txt_tishi_h28_t2
	{
		get
		{
			if (_txt_tishi_h28_t2 == null) _txt_tishi_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/tishi_h28_t2");
			return _txt_tishi_h28_t2;
		}
	}
	private UEScrollView _scv_centerScrollView;
	public UEScrollView scv_centerScrollView
	{
		get
		{
			if (_scv_centerScrollView == null) _scv_centerScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/centerScrollView");
			return _scv_centerScrollView;
		}
	}
	private UEContainer _cont_Content;
	public UEContainer cont_Content
	{
		get
		{
			// Content lies two levels inside centerScrollView, under Viewport, so this path breaks
			// if either node is renamed.
			if (_cont_Content == null) _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/centerScrollView/Viewport/Content");
			return _cont_Content;
		}
	}
	private UETMPText _txt_title_h34_t1;
	public UETMPText txt_title_h34_t1
	{
		get
		{
			if (_txt_title_h34_t1 == null) _txt_title_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_h34_t1");
			return _txt_title_h34_t1;
		}
	}
	private UEContainer _cont_buddyup_item;
	public UEContainer cont_buddyup_item
	{
		get
		{
			if (_cont_buddyup_item == null) _cont_buddyup_item = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/zhongshengxiang/buddyup_item");
			return _cont_buddyup_item;
		}
	}
	/// <summary>
	/// Two item nodes sit under zhongshengxiang, buddyup_item and buddyup_item1, and only the
	/// children of buddyup_item1 are exposed below.
	/// </summary>
	private UEContainer _cont_buddyup_item1;
	public UEContainer cont_buddyup_item1
	{
		get
		{
			if (_cont_buddyup_item1 == null) _cont_buddyup_item1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/zhongshengxiang/buddyup_item1");
			return _cont_buddyup_item1;
		}
	}
	private UEImage _img_icon_bg;
	public UEImage img_icon_bg
	{
		get
		{
			if (_img_icon_bg == null) _img_icon_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/icon_bg");
			return _img_icon_bg;
		}
	}
	private UEImage _img_icon;
	public UEImage img_icon
	{
		get
		{
			if (_img_icon == null) _img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/icon");
			return _img_icon;
		}
	}
	private UEImage _img_ele;
	public UEImage img_ele
	{
		get
		{
			if (_img_ele == null) _img_ele = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/ele");
			return _img_ele;
		}
	}
	private UEContainer _cont_stars;
	public UEContainer cont_stars
	{
		get
		{
			if (_cont_stars == null) _cont_stars = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/zhongshengxiang/buddyup_item1/stars");
			return _cont_stars;
		}
	}
	/// <summary>
	/// There are six star images, star0 through star5, and each is nested in a matching starbgN
	/// node, so the index N in a star's name pairs it with background N.
	/// </summary>
	private UEImage _img_star0;
	public UEImage img_star0
	{
		get
		{
			// The path steps through the starbg0 background node, which has no property of its
			// own, to reach the star image.
			if (_img_star0 == null) _img_star0 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/stars/starbg0/star0");
			return _img_star0;
		}
	}
	private UEImage _img_star1;
	public UEImage img_star1
	{
		get
		{
			if (_img_star1 == null) _img_star1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/stars/starbg1/star1");
			return _img_star1;
		}
	}
	private UEImage _img_star2;
	public UEImage img_star2
	{
		get
		{
			if (_img_star2 == null) _img_star2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/stars/starbg2/star2");
			return _img_star2;
		}
	}
	private UEImage _img_star3;
	public UEImage img_star3
	{
		get
		{
			if (_img_star3 == null) _img_star3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/stars/starbg3/star3");
			return _img_star3;
		}
	}
	private UEImage _img_star4;
	public UEImage img_star4
	{
		get
		{
			if (_img_star4 == null) _img_star4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/stars/starbg4/star4");
			return _img_star4;
		}
	}
	private UEImage _img_star5;
	public UEImage img_star5
	{
		get
		{
			if (_img_star5 == null) _img_star5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhongshengxiang/buddyup_item1/stars/starbg5/star5");
			return _img_star5;
		}
	}
	#endregion // 业务逻辑无关的成员属性


	#region Unity回调
	/// <summary>
	/// Runs the base setup and binds the mask click, then returns true regardless of the base
	/// result.
	/// </summary>
	protected override bool OnCreate()
	{
		base.OnCreate();
		btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
		return true;
	}
	#endregion // Unity回调


	/// <summary>
	/// Empty virtual handler; a derived class overrides it to decide what a click on the mask does.
	/// </summary>
	public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
	{
	}
}
} // namespace JalreRia
