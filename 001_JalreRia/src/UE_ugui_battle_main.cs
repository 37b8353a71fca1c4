/*
 * Exposes the battle screen's named regions, an item pickup tip, the embedded combo container and
 * a skip button as typed handles on a UGUIBase page. Each getter resolves its element lazily by
 * path under m_uiTrans, which this class uses but does not declare, so the base class must set it
 * before any getter runs. OnCreate runs the base setup first and then hooks the skip button's
 * click to On_btn_newbieskip, an empty virtual for subclasses to fill.
 */
using protocol;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
	/// <summary>
	/// 动态生成
	/// </summary>
	public class UE_ugui_battle_main : UGUIBase
	{
		/// <summary>
		/// Unlike the others, the page handle is read from the root transform itself with
		/// GetComponent, not from a child path.
		/// </summary>
		private UEPage _page_ugui_battle_main;
		//战斗页面
		public UEPage page_ugui_battle_main { get { if (null == _page_ugui_battle_main) { _page_ugui_battle_main = m_uiTrans.GetComponent<UEPage>(); } return _page_ugui_battle_main; } }
		private UEContainer _cont_topright;
		//topright节点
		public UEContainer cont_topright { get {    if (null == _cont_topright)    {        _cont_topright = m_uiTrans.FindComponent<UEContainer>("topright");    }    return _cont_topright; } }
		/// <summary>
		/// The skip button sits in the top-right region; its clicks reach On_btn_newbieskip only
		/// after OnCreate has run.
		/// </summary>
		private UEButton _btn_newbieskip;
		//btn_newbieskip
		public UEButton btn_newbieskip { get {    if (null == _btn_newbieskip)    {        _btn_newbieskip = m_uiTrans.FindComponent<UEButton>("topright/btn_newbieskip");    }    return _btn_newbieskip; } }
		private UEContainer _cont_topleft;
		//topleft节点
		public UEContainer cont_topleft { get {    if (null == _cont_topleft)    {        _cont_topleft = m_uiTrans.FindComponent<UEContainer>("topleft");    }    return _cont_topleft; } }
		private UEContainer _cont_top;
		//top节点
		public UEContainer cont_top { get {    if (null == _cont_top)    {        _cont_top = m_uiTrans.FindComponent<UEContainer>("top");    }    return _cont_top; } }
		private UEContainer _cont_left;
		//left节点
		public UEContainer cont_left { get {    if (null == _cont_left)    {        _cont_left = m_uiTrans.FindComponent<UEContainer>("left");    }    return _cont_left; } }
		/// <summary>
		/// The text, icon and count getters below all resolve under left/GetItemTip, so renaming
		/// this node breaks all three.
		/// </summary>
		private UEContainer _cont_GetItemTip;
		//GetItemTip节点
		public UEContainer cont_GetItemTip { get {    if (null == _cont_GetItemTip)    {        _cont_GetItemTip = m_uiTrans.FindComponent<UEContainer>("left/GetItemTip");    }    return _cont_GetItemTip; } }
		private UEText _txt_textlabel;
		//textlabel
		public UEText txt_textlabel { get {    if (null == _txt_textlabel)    {        _txt_textlabel = m_uiTrans.FindComponent<UEText>("left/GetItemTip/textlabel");    }    return _txt_textlabel; } }
		private UEImage _img_itemicon;
		//itemicon
		public UEImage img_itemicon { get {    if (null == _img_itemicon)    {        _img_itemicon = m_uiTrans.FindComponent<UEImage>("left/GetItemTip/itemicon");    }    return _img_itemicon; } }
		private UEText _txt_textcount;
		//textcount
		public UEText txt_textcount { get {    if (null == _txt_textcount)    {        _txt_textcount = m_uiTrans.FindComponent<UEText>("left/GetItemTip/textcount");    }    return _txt_textcount; } }
		private UEContainer _cont_right;
		//right节点
		public UEContainer cont_right { get {    if (null == _cont_right)    {        _cont_right = m_uiTrans.FindComponent<UEContainer>("right");    }    return _cont_right; } }
		/// <summary>
		/// Though listed after the right region, the combo container lives under left, next to the
		/// item tip.
		/// </summary>
		private UEContainer _cont_ugui_battle_combo;
		//ugui_battle_combo
		public UEContainer cont_ugui_battle_combo { get {    if (null == _cont_ugui_battle_combo)    {        _cont_ugui_battle_combo = m_uiTrans.FindComponent<UEContainer>("left/ugui_battle_combo");    }    return _cont_ugui_battle_combo; } }
		private UEContainer _cont_center;
		//center节点
		public UEContainer cont_center { get {    if (null == _cont_center)    {        _cont_center = m_uiTrans.FindComponent<UEContainer>("center");    }    return _cont_center; } }
		private UEContainer _cont_bottom;
		//bottom节点
		public UEContainer cont_bottom { get {    if (null == _cont_bottom)    {        _cont_bottom = m_uiTrans.FindComponent<UEContainer>("bottom");    }    return _cont_bottom; } }
		private UEContainer _cont_bottomleft;
		//bottomleft节点
		public UEContainer cont_bottomleft { get {    if (null == _cont_bottomleft)    {        _cont_bottomleft = m_uiTrans.FindComponent<UEContainer>("bottomleft");    }    return _cont_bottomleft; } }
		private UEContainer _cont_bottomright;
		//bottomright节点
		public UEContainer cont_bottomright { get {    if (null == _cont_bottomright)    {        _cont_bottomright = m_uiTrans.FindComponent<UEContainer>("bottomright");    }    return _cont_bottomright; } }
		/// <summary>
		/// Base setup runs before the click handler is added, so whatever the base prepares is in
		/// place first; binding the virtual On_btn_newbieskip means an override receives the
		/// clicks.
		/// </summary>
		protected override bool OnCreate()
		{
			//----------
			base.OnCreate();
			//btn_newbieskip
			btn_newbieskip.AddClickAction(On_btn_newbieskip);

			// True is returned whatever base.OnCreate returned, since its result is discarded.
			return true;
		}
		//btn_newbieskip
		public virtual void On_btn_newbieskip(GameObject obj)
		{
		}
	}
}
