/*
 * Exposes the controls of a relic-awards panel as lazily cached typed properties and connects its
 * left, right and close buttons. Every getter resolves a path under m_uiTrans on first use and
 * keeps the component in a private field, searching again while that field is null. Almost every
 * path passes through safetyarea/center/duanweijiangli, so moving that node means editing each of
 * those strings. OnCreate attaches the three click handlers, which are empty virtual methods that
 * a derived class overrides.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
public class UE_ugui_collectionRelicAwards : UGUIBase
{
	#region 业务逻辑无关的成员属性
	/// <summary>
	/// Follows the same caching pattern as every property in this class: the field holds the found
	/// component, and a null field triggers a fresh FindUEComponent search.
	/// </summary>
	private UEContainer _cont_safetyarea;
	public UEContainer cont_safetyarea
	{
		get
		{
			if (_cont_safetyarea == null) _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
			return _cont_safetyarea;
		}
	}
	private UEContainer _cont_center;
	public UEContainer cont_center
	{
		get
		{
			if (_cont_center == null) _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
			return _cont_center;
		}
	}
	private UEImage _img_common_panel;
	public UEImage img_common_panel
	{
		get
		{
			if (_img_common_panel == null) _img_common_panel = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/duanweijiangli/common_panel");
			return _img_common_panel;
		}
	}
	private UEImage _img_common_title01;
	public UEImage img_common_title01
	{
		get
		{
			if (_img_common_title01 == null) _img_common_title01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/duanweijiangli/common_title01");
			return _img_common_title01;
		}
	}
	private UEImage _img_common_title011;
	public UEImage img_common_title011
	{
		get
		{
			// The node name contains a space and "(1)", and this string must match it exactly,
			// unlike the field name, which drops those characters.
			if (_img_common_title011 == null) _img_common_title011 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/duanweijiangli/common_title01 (1)");
			return _img_common_title011;
		}
	}
	private UEImage _img_common_title02;
	public UEImage img_common_title02
	{
		get
		{
			if (_img_common_title02 == null) _img_common_title02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/duanweijiangli/common_title02");
			return _img_common_title02;
		}
	}
	private UETMPText _txt_title_s34;
	public UETMPText txt_title_s34
	{
		get
		{
			if (_txt_title_s34 == null) _txt_title_s34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/duanweijiangli/title_s34");
			return _txt_title_s34;
		}
	}
	private UETMPText _txt_tishi_h30;
	public UETMPText txt_tishi_h30
	{
		get
		{
			if (_txt_tishi_h30 == null) _txt_tishi_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/duanweijiangli/tishi_h30");
			return _txt_tishi_h30;
		}
	}
	/// <summary>
	/// ScrollView is fetched as a UEContainer here, not as a UEScrollView, so only container
	/// members are available through it. Its content node is reached separately by the longer path
	/// in cont_Content.
	/// </summary>
	private UEContainer _cont_ScrollView;
	public UEContainer cont_ScrollView
	{
		get
		{
			if (_cont_ScrollView == null) _cont_ScrollView = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/duanweijiangli/ScrollView");
			return _cont_ScrollView;
		}
	}
	private UEContainer _cont_Content;
	public UEContainer cont_Content
	{
		get
		{
			if (_cont_Content == null) _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/duanweijiangli/ScrollView/Viewport/Content");
			return _cont_Content;
		}
	}
	private UEContainer _cont_relic_awards_Item;
	public UEContainer cont_relic_awards_Item
	{
		get
		{
			// relic_awards_Item is a direct child of ScrollView, beside Viewport, so it is not one
			// of the scrolled children under Content.
			if (_cont_relic_awards_Item == null) _cont_relic_awards_Item = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/duanweijiangli/ScrollView/relic_awards_Item");
			return _cont_relic_awards_Item;
		}
	}
	private UETMPButton _btn_rightBtn;
	public UETMPButton btn_rightBtn
	{
		get
		{
			if (_btn_rightBtn == null) _btn_rightBtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/duanweijiangli/rightBtn");
			return _btn_rightBtn;
		}
	}
	private UETMPButton _btn_LeftBtn;
	public UETMPButton btn_LeftBtn
	{
		get
		{
			if (_btn_LeftBtn == null) _btn_LeftBtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/duanweijiangli/LeftBtn");
			return _btn_LeftBtn;
		}
	}
	private UETMPButton _btn_guanbi;
	public UETMPButton btn_guanbi
	{
		get
		{
			if (_btn_guanbi == null) _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/duanweijiangli/guanbi");
			return _btn_guanbi;
		}
	}
	#endregion // 业务逻辑无关的成员属性


	#region Unity回调
	/// <summary>
	/// Runs the base setup and binds the three buttons, then returns true whatever base.OnCreate
	/// reported.
	/// </summary>
	protected override bool OnCreate()
	{
		base.OnCreate();
		// Each registration binds one button to its own virtual handler below. These calls are
		// what connect the buttons to those handlers.
		btn_rightBtn.AddClickAction(On_ClickBtn_rightBtn);
		btn_LeftBtn.AddClickAction(On_ClickBtn_LeftBtn);
		btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
		return true;
	}
	#endregion // Unity回调


	public virtual void On_ClickBtn_rightBtn(GameObject btnGo)
	{
	}
	/// <summary>
	/// Has no behavior of its own; a derived class overrides these three handlers to respond to the
	/// buttons.
	/// </summary>
	public virtual void On_ClickBtn_LeftBtn(GameObject btnGo)
	{
	}
	public virtual void On_ClickBtn_guanbi(GameObject btnGo)
	{
	}
}
} // namespace JalreRia
