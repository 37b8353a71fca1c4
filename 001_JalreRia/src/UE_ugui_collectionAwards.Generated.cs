/*
 * Gives a collection-awards panel typed, cached access to its child UI components and wires up its
 * close button. Each public property searches m_uiTrans by a slash-separated path on first read
 * and stores the result in its backing field. OnCreate is the only place On_ClickBtn_guanbi is
 * attached, so clicks reach that handler only after OnCreate has run.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
public class UE_ugui_collectionAwards : UGUIBase
{
	#region 业务逻辑无关的成员属性
	/// <summary>
	/// Backing field for the lazy getter below. It stays null until the first read, and it is
	/// refilled only while it is null, so a failed lookup is retried on the next read.
	/// </summary>
	private UEContainer _cont_safetyarea;
	public UEContainer cont_safetyarea
	{
		get
		{
			// The path must match the hierarchy under m_uiTrans, where "safetyarea" is a direct
			// child and every later path in this class starts from it.
			if (_cont_safetyarea == null) _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
			return _cont_safetyarea;
		}
	}
	private UEImage _img_black_mask;
	public UEImage img_black_mask
	{
		get
		{
			if (_img_black_mask == null) _img_black_mask = m_uiTrans.FindUEComponent<UEImage>("safetyarea/black_mask");
			return _img_black_mask;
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
	private UEImage _img_common_panel_di;
	public UEImage img_common_panel_di
	{
		get
		{
			if (_img_common_panel_di == null) _img_common_panel_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_panel_di");
			return _img_common_panel_di;
		}
	}
	private UEImage _img_common_title01;
	public UEImage img_common_title01
	{
		get
		{
			if (_img_common_title01 == null) _img_common_title01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_title01");
			return _img_common_title01;
		}
	}
	private UEImage _img_common_title01_1;
	public UEImage img_common_title01_1
	{
		get
		{
			if (_img_common_title01_1 == null) _img_common_title01_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_title01");
			return _img_common_title01_1;
		}
	}
	private UEImage _img_common_title02;
	public UEImage img_common_title02
	{
		get
		{
			if (_img_common_title02 == null) _img_common_title02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_title02");
			return _img_common_title02;
		}
	}
	private UETMPText _txt_title_s34;
	public UETMPText txt_title_s34
	{
		get
		{
			if (_txt_title_s34 == null) _txt_title_s34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34");
			return _txt_title_s34;
		}
	}
	private UETMPButton _btn_guanbi;
	public UETMPButton btn_guanbi
	{
		get
		{
			if (_btn_guanbi == null) _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
			return _btn_guanbi;
		}
	}
	private UEScrollView _scv_ScrollView;
	public UEScrollView scv_ScrollView
	{
		get
		{
			if (_scv_ScrollView == null) _scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/ScrollView");
			return _scv_ScrollView;
		}
	}
	private UEContainer _cont_Content;
	public UEContainer cont_Content
	{
		get
		{
			// Content sits inside ScrollView/Viewport, while collectionAwardItem below is a
			// sibling of Viewport rather than a child of Content.
			if (_cont_Content == null) _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollView/Viewport/Content");
			return _cont_Content;
		}
	}
	private UEContainer _cont_collectionAwardItem;
	public UEContainer cont_collectionAwardItem
	{
		get
		{
			if (_cont_collectionAwardItem == null) _cont_collectionAwardItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollView/collectionAwardItem");
			return _cont_collectionAwardItem;
		}
	}
	#endregion // 业务逻辑无关的成员属性


	#region Unity回调
	/// <summary>
	/// Runs the base setup and attaches the close handler, then returns true whatever base.OnCreate
	/// returned.
	/// </summary>
	protected override bool OnCreate()
	{
		base.OnCreate();
		btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
		return true;
	}
	#endregion // Unity回调


	/// <summary>
	/// Does nothing here. Because OnCreate registers this virtual method, an override in a derived
	/// class is what gives the close button its effect.
	/// </summary>
	public virtual void On_ClickBtn_guanbi(GameObject btnGo)
	{
	}
}
} // namespace JalreRia
