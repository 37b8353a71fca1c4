/*
 * Binds a fixed hierarchy of UI components under m_uiTrans to typed properties, and routes their
 * button clicks and toggle changes to overridable handlers. Each property finds its component by a
 * slash-separated path relative to m_uiTrans on first read, then caches it in a private backing
 * field, so a component that is found is searched for only once. OnCreate calls base.OnCreate,
 * then reads the nine interactive properties to register handlers. That forces those nine lookups
 * at creation; every other component stays unresolved until it is first used. The handlers are
 * empty virtual methods, so behaviour comes from overriding them in a subclass.
 */
using GameData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// Every path string below is relative to m_uiTrans, and the C# member names play no part in
	/// the lookup. Moving or renaming a node in the UI hierarchy therefore means editing the
	/// matching string here.
	/// </summary>
	public class UE_ugui_mail : UGUIBase
	{
		/// <summary>
		/// Null means the component is not resolved yet. If the lookup itself returns null, the
		/// field stays null and the next read runs the search again.
		/// </summary>
		private UEContainer _cont_safetyarea = null;
		public UEContainer cont_safetyarea { 
			get {
				if( _cont_safetyarea == null ) {
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
				}
				return _cont_safetyarea;
			}
		}
		private UERawImage _rimg_common_bg01 = null;
		public UERawImage rimg_common_bg01 { 
			get {
				if( _rimg_common_bg01 == null ) {
					// The path names every level from m_uiTrans down, here safetyarea then
					// common_bg01, so the lookup depends on each intermediate node keeping its
					// name.
					_rimg_common_bg01 = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/common_bg01");
				}
				return _rimg_common_bg01;
			}
		}
		private UEContainer _cont_topleft = null;
		public UEContainer cont_topleft { 
			get {
				if( _cont_topleft == null ) {
					_cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
				}
				return _cont_topleft;
			}
		}
		private UEImage _img_YX_pinzhi01 = null;
		public UEImage img_YX_pinzhi01 { 
			get {
				if( _img_YX_pinzhi01 == null ) {
					_img_YX_pinzhi01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/YX_pinzhi01");
				}
				return _img_YX_pinzhi01;
			}
		}
		private UETMPText _txt_title = null;
		public UETMPText txt_title { 
			get {
				if( _txt_title == null ) {
					_txt_title = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title");
				}
				return _txt_title;
			}
		}
		private UEButton _btn_back = null;
		public UEButton btn_back { 
			get {
				if( _btn_back == null ) {
					_btn_back = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}
		private UEContainer _cont_center = null;
		public UEContainer cont_center { 
			get {
				if( _cont_center == null ) {
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}
		private UELoopScrollView _lscv_daojuScrollView = null;
		public UELoopScrollView lscv_daojuScrollView { 
			get {
				if( _lscv_daojuScrollView == null ) {
					// The segment daoju.ScrollView is passed as written, dot included, so the node
					// must carry that exact name; only the slash separates levels.
					_lscv_daojuScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/center/daoju.ScrollView");
				}
				return _lscv_daojuScrollView;
			}
		}
		private UEContainer _cont_wenziScrollView = null;
		public UEContainer cont_wenziScrollView { 
			get {
				if( _cont_wenziScrollView == null ) {
					_cont_wenziScrollView = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/wenzi.ScrollView");
				}
				return _cont_wenziScrollView;
			}
		}
		private UETMPText _txt_wenzi_h30 = null;
		public UETMPText txt_wenzi_h30 { 
			get {
				if( _txt_wenzi_h30 == null ) {
					// This text is reached through Viewport/Content/item inside wenzi.ScrollView,
					// so it binds the one text object at that exact path.
					_txt_wenzi_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wenzi.ScrollView/Viewport/Content/item/wenzi_h30");
				}
				return _txt_wenzi_h30;
			}
		}
		private UEImage _img_fengexian_line = null;
		public UEImage img_fengexian_line { 
			get {
				if( _img_fengexian_line == null ) {
					_img_fengexian_line = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/fengexian_line");
				}
				return _img_fengexian_line;
			}
		}
		private UETMPText _txt_time_h30 = null;
		public UETMPText txt_time_h30 { 
			get {
				if( _txt_time_h30 == null ) {
					_txt_time_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/time_h30");
				}
				return _txt_time_h30;
			}
		}
		private UETMPText _txt_fajianren_h30 = null;
		public UETMPText txt_fajianren_h30 { 
			get {
				if( _txt_fajianren_h30 == null ) {
					_txt_fajianren_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/fajianren_h30");
				}
				return _txt_fajianren_h30;
			}
		}
		private UEImage _img_JSline = null;
		public UEImage img_JSline { 
			get {
				if( _img_JSline == null ) {
					_img_JSline = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/JSline");
				}
				return _img_JSline;
			}
		}
		/// <summary>
		/// Two nodes named title_h34 exist under different parents. This one is the direct child of
		/// center; txt_title_h34_1 is the one under the youjian button.
		/// </summary>
		private UETMPText _txt_title_h34 = null;
		public UETMPText txt_title_h34 { 
			get {
				if( _txt_title_h34 == null ) {
					_txt_title_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_h34");
				}
				return _txt_title_h34;
			}
		}
		private UEImage _img_yilingqu = null;
		public UEImage img_yilingqu { 
			get {
				if( _img_yilingqu == null ) {
					_img_yilingqu = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yilingqu");
				}
				return _img_yilingqu;
			}
		}
		private UEButton _btn_lingqu = null;
		public UEButton btn_lingqu { 
			get {
				if( _btn_lingqu == null ) {
					_btn_lingqu = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/lingqu");
				}
				return _btn_lingqu;
			}
		}
		/// <summary>
		/// The _1 and _2 suffixes on later Text properties only keep the C# names unique. The three
		/// properties resolve different Text nodes, under lingqu, quanbulingqu and shanchuyidu
		/// respectively.
		/// </summary>
		private UETMPText _txt_Text = null;
		public UETMPText txt_Text { 
			get {
				if( _txt_Text == null ) {
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/lingqu/Text");
				}
				return _txt_Text;
			}
		}
		private UELoopScrollView _lscv_ScrollView = null;
		public UELoopScrollView lscv_ScrollView { 
			get {
				if( _lscv_ScrollView == null ) {
					_lscv_ScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/center/ScrollView");
				}
				return _lscv_ScrollView;
			}
		}
		/// <summary>
		/// btn_youjian and the images and texts beneath it sit under ScrollView/item, so each
		/// refers to the single object at that path. This button's click is still wired to
		/// On_ClickBtn_youjian in OnCreate.
		/// </summary>
		private UEButton _btn_youjian = null;
		public UEButton btn_youjian { 
			get {
				if( _btn_youjian == null ) {
					_btn_youjian = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/ScrollView/item/youjian");
				}
				return _btn_youjian;
			}
		}
		private UEImage _img_youjian_yidu = null;
		public UEImage img_youjian_yidu { 
			get {
				if( _img_youjian_yidu == null ) {
					_img_youjian_yidu = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ScrollView/item/youjian/youjian_yidu");
				}
				return _img_youjian_yidu;
			}
		}
		private UEImage _img_youjian_highlight = null;
		public UEImage img_youjian_highlight { 
			get {
				if( _img_youjian_highlight == null ) {
					_img_youjian_highlight = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ScrollView/item/youjian/youjian_highlight");
				}
				return _img_youjian_highlight;
			}
		}
		private UEImage _img_hongdian = null;
		public UEImage img_hongdian { 
			get {
				if( _img_hongdian == null ) {
					_img_hongdian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ScrollView/item/youjian/hongdian");
				}
				return _img_hongdian;
			}
		}
		private UETMPText _txt_time_h28 = null;
		public UETMPText txt_time_h28 { 
			get {
				if( _txt_time_h28 == null ) {
					_txt_time_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ScrollView/item/youjian/time_h28");
				}
				return _txt_time_h28;
			}
		}
		private UETMPText _txt_shixiao_time_h28 = null;
		public UETMPText txt_shixiao_time_h28 { 
			get {
				if( _txt_shixiao_time_h28 == null ) {
					_txt_shixiao_time_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ScrollView/item/youjian/shixiao_time_h28");
				}
				return _txt_shixiao_time_h28;
			}
		}
		private UETMPText _txt_title_h34_1 = null;
		public UETMPText txt_title_h34_1 { 
			get {
				if( _txt_title_h34_1 == null ) {
					_txt_title_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ScrollView/item/youjian/title_h34");
				}
				return _txt_title_h34_1;
			}
		}
		/// <summary>
		/// kong_wen and tishi_h34 share the wu parent, which has no property of its own; both
		/// lookups still pass through that node by name.
		/// </summary>
		private UEImage _img_kong_wen = null;
		public UEImage img_kong_wen { 
			get {
				if( _img_kong_wen == null ) {
					_img_kong_wen = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wu/kong_wen");
				}
				return _img_kong_wen;
			}
		}
		private UETMPText _txt_tishi_h34 = null;
		public UETMPText txt_tishi_h34 { 
			get {
				if( _txt_tishi_h34 == null ) {
					_txt_tishi_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wu/tishi_h34");
				}
				return _txt_tishi_h34;
			}
		}
		/// <summary>
		/// quanbulingqu and shanchuyidu share the horizontal parent, which likewise has no
		/// property; each button's Text child has its own suffixed property.
		/// </summary>
		private UEButton _btn_quanbulingqu = null;
		public UEButton btn_quanbulingqu { 
			get {
				if( _btn_quanbulingqu == null ) {
					_btn_quanbulingqu = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/horizontal/quanbulingqu");
				}
				return _btn_quanbulingqu;
			}
		}
		private UETMPText _txt_Text_1 = null;
		public UETMPText txt_Text_1 { 
			get {
				if( _txt_Text_1 == null ) {
					_txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/horizontal/quanbulingqu/Text");
				}
				return _txt_Text_1;
			}
		}
		private UEButton _btn_shanchuyidu = null;
		public UEButton btn_shanchuyidu { 
			get {
				if( _btn_shanchuyidu == null ) {
					_btn_shanchuyidu = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/horizontal/shanchuyidu");
				}
				return _btn_shanchuyidu;
			}
		}
		private UETMPText _txt_Text_2 = null;
		public UETMPText txt_Text_2 { 
			get {
				if( _txt_Text_2 == null ) {
					_txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/horizontal/shanchuyidu/Text");
				}
				return _txt_Text_2;
			}
		}
		private UEContainer _cont_left = null;
		public UEContainer cont_left { 
			get {
				if( _cont_left == null ) {
					_cont_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
				}
				return _cont_left;
			}
		}
		private UEImage _img_zuoqieyeDi = null;
		public UEImage img_zuoqieyeDi { 
			get {
				if( _img_zuoqieyeDi == null ) {
					_img_zuoqieyeDi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/zuoqieyeDi");
				}
				return _img_zuoqieyeDi;
			}
		}
		/// <summary>
		/// The four toggles sit under toggle_menu, which has no property. Each toggle's change goes
		/// to its own handler, registered in OnCreate.
		/// </summary>
		private UEToggle _tog_gonggao = null;
		public UEToggle tog_gonggao { 
			get {
				if( _tog_gonggao == null ) {
					_tog_gonggao = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/left/toggle_menu/gonggao");
				}
				return _tog_gonggao;
			}
		}
		private UETMPText _txt_gonggao_s38 = null;
		public UETMPText txt_gonggao_s38 { 
			get {
				if( _txt_gonggao_s38 == null ) {
					_txt_gonggao_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/toggle_menu/gonggao/gonggao_s38");
				}
				return _txt_gonggao_s38;
			}
		}
		private UEImage _img_gonggao_hongdian = null;
		public UEImage img_gonggao_hongdian { 
			get {
				if( _img_gonggao_hongdian == null ) {
					_img_gonggao_hongdian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/toggle_menu/gonggao/gonggao_hongdian");
				}
				return _img_gonggao_hongdian;
			}
		}
		/// <summary>
		/// This image's path runs through the daoju toggle node, whose property tog_daoju is
		/// declared later. Declaration order does not matter, because each getter resolves on its
		/// own.
		/// </summary>
		private UEImage _img_daoju_hongdian = null;
		public UEImage img_daoju_hongdian { 
			get {
				if( _img_daoju_hongdian == null ) {
					_img_daoju_hongdian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/toggle_menu/daoju/daoju_hongdian");
				}
				return _img_daoju_hongdian;
			}
		}
		/// <summary>
		/// txt_Label and txt_gonggao_s38 are both children of the gonggao toggle but are different
		/// nodes. txt_Label_1 and txt_Label_2 follow the same pattern under gonghui and xitong.
		/// </summary>
		private UETMPText _txt_Label = null;
		public UETMPText txt_Label { 
			get {
				if( _txt_Label == null ) {
					_txt_Label = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/toggle_menu/gonggao/Label");
				}
				return _txt_Label;
			}
		}
		private UEToggle _tog_gonghui = null;
		public UEToggle tog_gonghui { 
			get {
				if( _tog_gonghui == null ) {
					_tog_gonghui = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/left/toggle_menu/gonghui");
				}
				return _tog_gonghui;
			}
		}
		private UETMPText _txt_gonghui_s38 = null;
		public UETMPText txt_gonghui_s38 { 
			get {
				if( _txt_gonghui_s38 == null ) {
					_txt_gonghui_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/toggle_menu/gonghui/gonghui_s38");
				}
				return _txt_gonghui_s38;
			}
		}
		private UEImage _img_gonghui_hongdian = null;
		public UEImage img_gonghui_hongdian { 
			get {
				if( _img_gonghui_hongdian == null ) {
					_img_gonghui_hongdian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/toggle_menu/gonghui/gonghui_hongdian");
				}
				return _img_gonghui_hongdian;
			}
		}
		private UETMPText _txt_Label_1 = null;
		public UETMPText txt_Label_1 { 
			get {
				if( _txt_Label_1 == null ) {
					_txt_Label_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/toggle_menu/gonghui/Label");
				}
				return _txt_Label_1;
			}
		}
		private UEToggle _tog_xitong = null;
		public UEToggle tog_xitong { 
			get {
				if( _tog_xitong == null ) {
					_tog_xitong = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/left/toggle_menu/xitong");
				}
				return _tog_xitong;
			}
		}
		private UETMPText _txt_xitong_s38 = null;
		public UETMPText txt_xitong_s38 { 
			get {
				if( _txt_xitong_s38 == null ) {
					_txt_xitong_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/toggle_menu/xitong/xitong_s38");
				}
				return _txt_xitong_s38;
			}
		}
		private UEImage _img_xitong_hongdian = null;
		public UEImage img_xitong_hongdian { 
			get {
				if( _img_xitong_hongdian == null ) {
					_img_xitong_hongdian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/toggle_menu/xitong/xitong_hongdian");
				}
				return _img_xitong_hongdian;
			}
		}
		private UETMPText _txt_Label_2 = null;
		public UETMPText txt_Label_2 { 
			get {
				if( _txt_Label_2 == null ) {
					_txt_Label_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/toggle_menu/xitong/Label");
				}
				return _txt_Label_2;
			}
		}
		private UEToggle _tog_daoju = null;
		public UEToggle tog_daoju { 
			get {
				if( _tog_daoju == null ) {
					_tog_daoju = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/left/toggle_menu/daoju");
				}
				return _tog_daoju;
			}
		}
	
		/// <summary>
		/// Calls base.OnCreate first and ignores its result, then always returns true. Reading
		/// btn_back and the other eight interactive properties here resolves and caches them at
		/// once. Each handler is passed as a method group of a virtual method, so the delegate
		/// built here calls a subclass override when one exists.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_back.AddClickAction( On_ClickBtn_back );
			btn_lingqu.AddClickAction( On_ClickBtn_lingqu );
			btn_youjian.AddClickAction( On_ClickBtn_youjian );
			btn_quanbulingqu.AddClickAction( On_ClickBtn_quanbulingqu );
			btn_shanchuyidu.AddClickAction( On_ClickBtn_shanchuyidu );
			tog_gonggao.AddToggleAction( On_tog_gonggao );
			tog_gonghui.AddToggleAction( On_tog_gonghui );
			tog_xitong.AddToggleAction( On_tog_xitong );
			tog_daoju.AddToggleAction( On_tog_daoju );
			return true;
		}

		/// <summary>
		/// Each button handler receives a GameObject as btnGo, and each toggle handler receives a
		/// bool. All nine bodies are empty here, so without overrides clicks and toggle changes
		/// have no effect.
		/// </summary>
		virtual public void On_ClickBtn_back(UnityEngine.GameObject btnGo){}
		virtual public void On_ClickBtn_lingqu(UnityEngine.GameObject btnGo){}
		virtual public void On_ClickBtn_youjian(UnityEngine.GameObject btnGo){}
		virtual public void On_ClickBtn_quanbulingqu(UnityEngine.GameObject btnGo){}
		virtual public void On_ClickBtn_shanchuyidu(UnityEngine.GameObject btnGo){}
		/// <summary>
		/// The toggle handlers get value from AddToggleAction; these base versions ignore it.
		/// </summary>
		virtual public void On_tog_gonggao(bool value){}
		virtual public void On_tog_gonghui(bool value){}
		virtual public void On_tog_xitong(bool value){}
		virtual public void On_tog_daoju(bool value){}
	}
}
