/*
 * Maps a UI hierarchy onto typed properties and connects its buttons to click handlers that a
 * subclass can override. Each property looks up one component by a slash-separated path under
 * m_uiTrans the first time it is read, then keeps it in a private backing field. Later reads
 * return the stored reference with no new lookup, unless that field is still null. OnCreate reads
 * every button property, which runs their lookups, and registers one On_ClickBtn_ method per
 * button. The handlers here have empty bodies, so all click behavior comes from overrides in a
 * derived class.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// Holds only component references and empty handlers, with no state of its own beyond the
	/// cached fields. A screen that needs behavior extends it and overrides the On_ClickBtn_
	/// methods, while reading these properties to change what is shown.
	/// </summary>
	public class UE_ugui_roleLayout_edit:UGUIBase {
		/// <summary>
		/// 落点组件
		/// </summary>
		private UEContainer _cont_safetyarea;
		/// <summary>
		/// Root container of the view. Every other path in this class begins with "safetyarea/", so
		/// any node moved out from under it in the prefab needs its path string changed here.
		/// </summary>
		public UEContainer cont_safetyarea {
			get {
				// The null check makes the lookup lazy. The search runs on the first read, and it
				// runs again on later reads as long as the stored result is null. Once a non-null
				// component is stored, the path is never resolved again for this instance.
				if(_cont_safetyarea == null) {
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
				}
				return _cont_safetyarea;
			}
		}
		/// <summary>
		/// 落点组件
		/// </summary>
		private UEContainer _cont_topleft;
		public UEContainer cont_topleft {
			get {
				if(_cont_topleft == null) {
					// Paths are relative to m_uiTrans and nest by slash, so "safetyarea/topleft"
					// is the child topleft under the safetyarea node. Renaming a node breaks every
					// path that passes through it.
					_cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
				}
				return _cont_topleft;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_common_title_di;
		public UEImage img_common_title_di {
			get {
				if(_img_common_title_di == null) {
					_img_common_title_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/common_title_di");
				}
				return _img_common_title_di;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_back;
		public UETMPButton btn_back {
			get {
				if(_btn_back == null) {
					// Read in OnCreate to register On_ClickBtn_back, so this lookup runs when the
					// view is created, not on first use.
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_title_s48;
		public UETMPText txt_title_s48 {
			get {
				if(_txt_title_s48 == null) {
					_txt_title_s48 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48");
				}
				return _txt_title_s48;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_title_s48_1;
		public UETMPText txt_title_s48_1 {
			get {
				if(_txt_title_s48_1 == null) {
					// Shares the node name title_s48 with the property above except for the "_1"
					// suffix. The property name copies the node name, so the two texts are
					// separate siblings under topleft.
					_txt_title_s48_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_1");
				}
				return _txt_title_s48_1;
			}
		}
		/// <summary>
		/// 落点组件
		/// </summary>
		private UEContainer _cont_center;
		public UEContainer cont_center {
			get {
				if(_cont_center == null) {
					// Parent of the whole center section. The image, text and star properties
					// below all resolve through "safetyarea/center".
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_yaoqing;
		public UEImage img_yaoqing {
			get {
				if(_img_yaoqing == null) {
					_img_yaoqing = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/yaoqing");
				}
				return _img_yaoqing;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_zhenweidi_img;
		public UEImage img_zhenweidi_img {
			get {
				if(_img_zhenweidi_img == null) {
					_img_zhenweidi_img = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhenweidi_img");
				}
				return _img_zhenweidi_img;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_zhenwei_num01;
		public UEImage img_zhenwei_num01 {
			get {
				if(_img_zhenwei_num01 == null) {
					// "zhenwei_num80%" is one literal node name, percent sign included. The lookup
					// matches it exactly, so the segment has to stay as written.
					_img_zhenwei_num01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhenwei_num80%/zhenwei_num01");
				}
				return _img_zhenwei_num01;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_zhanlidi;
		public UEImage img_zhanlidi {
			get {
				if(_img_zhanlidi == null) {
					_img_zhanlidi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/zhanli/zhanlidi");
				}
				return _img_zhanlidi;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_4400000;
		public UETMPText txt_4400000 {
			get {
				if(_txt_4400000 == null) {
					// Both the node name and the property name are the digit string 4400000
					// exactly as written. A text change on this element is made through this
					// property, whatever the node name reads.
					_txt_4400000 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/zhanli/4400000");
				}
				return _txt_4400000;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_icon_zhanli;
		public UEImage img_icon_zhanli {
			get {
				if(_img_icon_zhanli == null) {
					_img_icon_zhanli = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/zhanli/icon_zhanli");
				}
				return _img_icon_zhanli;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xinxidi;
		public UEImage img_xinxidi {
			get {
				if(_img_xinxidi == null) {
					_img_xinxidi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xinxidi");
				}
				return _img_xinxidi;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_huo_big;
		public UEImage img_huo_big {
			get {
				if(_img_huo_big == null) {
					_img_huo_big = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/wuxing_big/huo_big");
				}
				return _img_huo_big;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing0;
		public UEImage img_xing0 {
			get {
				if(_img_xing0 == null) {
					// Start of a repeating pair under xingji80. Each node xing0 to xing5 has one
					// child image whose index is one higher: xing0 holds xing01, and so on up to
					// xing5, which holds xing06.
					_img_xing0 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing0");
				}
				return _img_xing0;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing01;
		public UEImage img_xing01 {
			get {
				if(_img_xing01 == null) {
					// Child of xing0. It is a separate UEImage, so showing or hiding it does not
					// go through img_xing0.
					_img_xing01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing0/xing01");
				}
				return _img_xing01;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing1;
		public UEImage img_xing1 {
			get {
				if(_img_xing1 == null) {
					_img_xing1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing1");
				}
				return _img_xing1;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing02;
		public UEImage img_xing02 {
			get {
				if(_img_xing02 == null) {
					// Same parent-and-child pattern as xing0 and xing01: this child sits under
					// xing1, and its suffix is 02.
					_img_xing02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing1/xing02");
				}
				return _img_xing02;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing2;
		public UEImage img_xing2 {
			get {
				if(_img_xing2 == null) {
					_img_xing2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing2");
				}
				return _img_xing2;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing03;
		public UEImage img_xing03 {
			get {
				if(_img_xing03 == null) {
					_img_xing03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing2/xing03");
				}
				return _img_xing03;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing3;
		public UEImage img_xing3 {
			get {
				if(_img_xing3 == null) {
					_img_xing3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing3");
				}
				return _img_xing3;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing04;
		public UEImage img_xing04 {
			get {
				if(_img_xing04 == null) {
					_img_xing04 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing3/xing04");
				}
				return _img_xing04;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing4;
		public UEImage img_xing4 {
			get {
				if(_img_xing4 == null) {
					// Parent node xing4. Its child xing05 is read through the separate property
					// img_xing05.
					_img_xing4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing4");
				}
				return _img_xing4;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing05;
		public UEImage img_xing05 {
			get {
				if(_img_xing05 == null) {
					_img_xing05 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing4/xing05");
				}
				return _img_xing05;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing5;
		public UEImage img_xing5 {
			get {
				if(_img_xing5 == null) {
					_img_xing5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing5");
				}
				return _img_xing5;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_xing06;
		public UEImage img_xing06 {
			get {
				if(_img_xing06 == null) {
					// Last of the star pairs: xing06 under xing5. No property here reaches past
					// xing5 or xing06.
					_img_xing06 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/xingji80/xing5/xing06");
				}
				return _img_xing06;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_name_h30;
		public UETMPText txt_name_h30 {
			get {
				if(_txt_name_h30 == null) {
					// Display text in the xinxi group, beside the zhanli, wuxing_big and xingji80
					// sub-groups above.
					_txt_name_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/name_h30");
				}
				return _txt_name_h30;
			}
		}
		/// <summary>
		/// 落点组件
		/// </summary>
		private UEContainer _cont_left;
		public UEContainer cont_left {
			get {
				if(_cont_left == null) {
					// Parent of the left column: the list background, the scroll view, the
					// tab-style buttons under shangyeqian, the Dropdown labels and the paixv
					// button.
					_cont_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
				}
				return _cont_left;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_zhenrongliebiao_di;
		public UEImage img_zhenrongliebiao_di {
			get {
				if(_img_zhenrongliebiao_di == null) {
					_img_zhenrongliebiao_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/zhenrongliebiao_di");
				}
				return _img_zhenrongliebiao_di;
			}
		}
		/// <summary>
		/// 列表
		/// </summary>
		private UELoopScrollView _lscv_ScrollView;
		public UELoopScrollView lscv_ScrollView {
			get {
				if(_lscv_ScrollView == null) {
					// A UELoopScrollView, unlike the plain containers and images around it. Only
					// the view itself is exposed here; item contents are not set in this class.
					_lscv_ScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/left/ScrollView");
				}
				return _lscv_ScrollView;
			}
		}
		/// <summary>
		/// 落点组件
		/// </summary>
		private UEContainer _cont_rolelayitem;
		public UEContainer cont_rolelayitem {
			get {
				if(_cont_rolelayitem == null) {
					// Node inside the ScrollView path. Only the UEContainer on it is exposed, as
					// cont_rolelayitem.
					_cont_rolelayitem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/ScrollView/rolelayitem");
				}
				return _cont_rolelayitem;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_quanbu;
		public UETMPButton btn_quanbu {
			get {
				if(_btn_quanbu == null) {
					// Starts a group of six that share one layout under shangyeqian: quanbu, jin,
					// mu, shui, huo and tu. In each, the button sits on a child with the same name
					// as its group node ("quanbu/quanbu"). A sibling "highlight" node holds one
					// qieye_anniudi image and one text named after the group.
					_btn_quanbu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/shangyeqian/quanbu/quanbu");
				}
				return _btn_quanbu;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text;
		public UETMPText txt_Text {
			get {
				if(_txt_Text == null) {
					// Every button in the group has a child text named just "Text". The properties
					// get suffixes _1 to _5 in group order (jin, mu, shui, huo, tu) to keep the
					// names apart, and quanbu's has none.
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/quanbu/quanbu/Text");
				}
				return _txt_Text;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_qieye_anniudi;
		public UEImage img_qieye_anniudi {
			get {
				if(_img_qieye_anniudi == null) {
					// This image is under highlight, not under the button node, so it is resolved
					// apart from btn_quanbu. It is reached only through this property.
					_img_qieye_anniudi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/shangyeqian/quanbu/highlight/qieye_anniudi");
				}
				return _img_qieye_anniudi;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_quanbu_h34;
		public UETMPText txt_quanbu_h34 {
			get {
				if(_txt_quanbu_h34 == null) {
					_txt_quanbu_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/quanbu/highlight/quanbu_h34");
				}
				return _txt_quanbu_h34;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_jin;
		public UETMPButton btn_jin {
			get {
				if(_btn_jin == null) {
					// Same layout as quanbu: button at "jin/jin", with its text and highlight
					// parts in the next three properties.
					_btn_jin = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/shangyeqian/jin/jin");
				}
				return _btn_jin;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text_1;
		public UETMPText txt_Text_1 {
			get {
				if(_txt_Text_1 == null) {
					_txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/jin/jin/Text");
				}
				return _txt_Text_1;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_qieye_anniudi_1;
		public UEImage img_qieye_anniudi_1 {
			get {
				if(_img_qieye_anniudi_1 == null) {
					// The node name qieye_anniudi repeats in all six highlight groups. Only the
					// parent in the path tells them apart, and the property names add _1 to _5 in
					// the same order as the Text suffixes.
					_img_qieye_anniudi_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/shangyeqian/jin/highlight/qieye_anniudi");
				}
				return _img_qieye_anniudi_1;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_jin_h34;
		public UETMPText txt_jin_h34 {
			get {
				if(_txt_jin_h34 == null) {
					_txt_jin_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/jin/highlight/jin_h34");
				}
				return _txt_jin_h34;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_mu;
		public UETMPButton btn_mu {
			get {
				if(_btn_mu == null) {
					// Button for the mu group. Its click reaches On_ClickBtn_mu through the
					// registration in OnCreate.
					_btn_mu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/shangyeqian/mu/mu");
				}
				return _btn_mu;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text_2;
		public UETMPText txt_Text_2 {
			get {
				if(_txt_Text_2 == null) {
					_txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/mu/mu/Text");
				}
				return _txt_Text_2;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_qieye_anniudi_2;
		public UEImage img_qieye_anniudi_2 {
			get {
				if(_img_qieye_anniudi_2 == null) {
					_img_qieye_anniudi_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/shangyeqian/mu/highlight/qieye_anniudi");
				}
				return _img_qieye_anniudi_2;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_mu_h34;
		public UETMPText txt_mu_h34 {
			get {
				if(_txt_mu_h34 == null) {
					_txt_mu_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/mu/highlight/mu_h34");
				}
				return _txt_mu_h34;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_shui;
		public UETMPButton btn_shui {
			get {
				if(_btn_shui == null) {
					// Button for the shui group, laid out like the others: "shui/shui" for the
					// button and "shui/highlight" for its image and text.
					_btn_shui = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/shangyeqian/shui/shui");
				}
				return _btn_shui;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text_3;
		public UETMPText txt_Text_3 {
			get {
				if(_txt_Text_3 == null) {
					_txt_Text_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/shui/shui/Text");
				}
				return _txt_Text_3;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_qieye_anniudi_3;
		public UEImage img_qieye_anniudi_3 {
			get {
				if(_img_qieye_anniudi_3 == null) {
					_img_qieye_anniudi_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/shangyeqian/shui/highlight/qieye_anniudi");
				}
				return _img_qieye_anniudi_3;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_shui_h34;
		public UETMPText txt_shui_h34 {
			get {
				if(_txt_shui_h34 == null) {
					_txt_shui_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/shui/highlight/shui_h34");
				}
				return _txt_shui_h34;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_huo;
		public UETMPButton btn_huo {
			get {
				if(_btn_huo == null) {
					// Button for the huo group. It is unrelated to img_huo_big in the center
					// section, which resolves under xinxi/wuxing_big.
					_btn_huo = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/shangyeqian/huo/huo");
				}
				return _btn_huo;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text_4;
		public UETMPText txt_Text_4 {
			get {
				if(_txt_Text_4 == null) {
					_txt_Text_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/huo/huo/Text");
				}
				return _txt_Text_4;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_qieye_anniudi_4;
		public UEImage img_qieye_anniudi_4 {
			get {
				if(_img_qieye_anniudi_4 == null) {
					_img_qieye_anniudi_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/shangyeqian/huo/highlight/qieye_anniudi");
				}
				return _img_qieye_anniudi_4;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_huo_h34;
		public UETMPText txt_huo_h34 {
			get {
				if(_txt_huo_h34 == null) {
					_txt_huo_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/huo/highlight/huo_h34");
				}
				return _txt_huo_h34;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_tu;
		public UETMPButton btn_tu {
			get {
				if(_btn_tu == null) {
					// Last of the six group buttons. Its text, image and label follow with suffix
					// _5 and the name tu_h34.
					_btn_tu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/shangyeqian/tu/tu");
				}
				return _btn_tu;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text_5;
		public UETMPText txt_Text_5 {
			get {
				if(_txt_Text_5 == null) {
					_txt_Text_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/tu/tu/Text");
				}
				return _txt_Text_5;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_qieye_anniudi_5;
		public UEImage img_qieye_anniudi_5 {
			get {
				if(_img_qieye_anniudi_5 == null) {
					_img_qieye_anniudi_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/shangyeqian/tu/highlight/qieye_anniudi");
				}
				return _img_qieye_anniudi_5;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_tu_h34;
		public UETMPText txt_tu_h34 {
			get {
				if(_txt_tu_h34 == null) {
					_txt_tu_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/shangyeqian/tu/highlight/tu_h34");
				}
				return _txt_tu_h34;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Label;
		public UETMPText txt_Label {
			get {
				if(_txt_Label == null) {
					// Text directly under the Dropdown node. No dropdown component is exposed
					// here, only text nodes inside it.
					_txt_Label = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/Dropdown/Label");
				}
				return _txt_Label;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Label_1;
		public UETMPText txt_Label_1 {
			get {
				if(_txt_Label_1 == null) {
					// Resolves a Label inside Viewport/Content/DropdownItem. That is a separate
					// node from txt_Label, which sits directly under Dropdown, even though both
					// end in "Label".
					_txt_Label_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/Dropdown/ScrollView/Viewport/Content/DropdownItem/Label");
				}
				return _txt_Label_1;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_paixv;
		public UETMPButton btn_paixv {
			get {
				if(_btn_paixv == null) {
					// Button in the left column. Its one child exposed here is the image paixv01
					// below.
					_btn_paixv = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/paixv");
				}
				return _btn_paixv;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		private UEImage _img_paixv01;
		public UEImage img_paixv01 {
			get {
				if(_img_paixv01 == null) {
					_img_paixv01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/paixv/paixv01");
				}
				return _img_paixv01;
			}
		}
		/// <summary>
		/// 落点组件
		/// </summary>
		private UEContainer _cont_bottomright;
		public UEContainer cont_bottomright {
			get {
				if(_cont_bottomright == null) {
					// Parent of the bottom-right buttons xiazhen, shangzhen, jiaohuan and
					// jiaohuan_1.
					_cont_bottomright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright");
				}
				return _cont_bottomright;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_xiazhen;
		public UETMPButton btn_xiazhen {
			get {
				if(_btn_xiazhen == null) {
					_btn_xiazhen = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/xiazhen");
				}
				return _btn_xiazhen;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text_6;
		public UETMPText txt_Text_6 {
			get {
				if(_txt_Text_6 == null) {
					// Text child of xiazhen. The next button, shangzhen, has its own Text child,
					// exposed as txt_Text_7.
					_txt_Text_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/xiazhen/Text");
				}
				return _txt_Text_6;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_shangzhen;
		public UETMPButton btn_shangzhen {
			get {
				if(_btn_shangzhen == null) {
					_btn_shangzhen = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/shangzhen");
				}
				return _btn_shangzhen;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text_7;
		public UETMPText txt_Text_7 {
			get {
				if(_txt_Text_7 == null) {
					_txt_Text_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/shangzhen/Text");
				}
				return _txt_Text_7;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_jiaohuan;
		public UETMPButton btn_jiaohuan {
			get {
				if(_btn_jiaohuan == null) {
					_btn_jiaohuan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/jiaohuan");
				}
				return _btn_jiaohuan;
			}
		}
		/// <summary>
		/// 按钮
		/// </summary>
		private UETMPButton _btn_jiaohuan_1;
		public UETMPButton btn_jiaohuan_1 {
			get {
				if(_btn_jiaohuan_1 == null) {
					// jiaohuan_1 is its own sibling node under bottomright, with its own button
					// and its own handler in OnCreate, not a child of jiaohuan.
					_btn_jiaohuan_1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/jiaohuan_1");
				}
				return _btn_jiaohuan_1;
			}
		}
		/// <summary>
		/// 文本
		/// </summary>
		private UETMPText _txt_Text_8;
		public UETMPText txt_Text_8 {
			get {
				if(_txt_Text_8 == null) {
					// Resolves under jiaohuan, not jiaohuan_1. Of these two buttons, only jiaohuan
					// has a text property in this class.
					_txt_Text_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/jiaohuan/Text");
				}
				return _txt_Text_8;
			}
		}
		/// <summary>
		/// Runs the base creation first, then registers one handler on each of the twelve button
		/// properties. All of them are listed here, so every button property is resolved during
		/// creation.
		/// </summary>
		protected override bool OnCreate() {
			// Called before any registration, and its return value is not used. OnCreate returns
			// true however the base call turns out.
			base.OnCreate();
			// Reading btn_back here is what first runs its path lookup. AddClickAction is then
			// called on the component that lookup returned.
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_quanbu.AddClickAction(On_ClickBtn_quanbu);
			btn_jin.AddClickAction(On_ClickBtn_jin);
			btn_mu.AddClickAction(On_ClickBtn_mu);
			btn_shui.AddClickAction(On_ClickBtn_shui);
			btn_huo.AddClickAction(On_ClickBtn_huo);
			btn_tu.AddClickAction(On_ClickBtn_tu);
			// Of the left-column buttons, paixv is the only one not in the shangyeqian group, and
			// it is registered right after that group.
			btn_paixv.AddClickAction(On_ClickBtn_paixv);
			btn_xiazhen.AddClickAction(On_ClickBtn_xiazhen);
			btn_shangzhen.AddClickAction(On_ClickBtn_shangzhen);
			btn_jiaohuan.AddClickAction(On_ClickBtn_jiaohuan);
			// Last registration. The Dropdown, scroll view, images and texts get no handlers here.
			btn_jiaohuan_1.AddClickAction(On_ClickBtn_jiaohuan_1);
			// Always true, whatever happens in the base call or the lookups above.
			return true;
		}
		/// <summary>
		/// 事件响应函数
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo){}
		/// <summary>
		/// One empty virtual handler per registered button. Each receives the clicked button's
		/// GameObject as btnGo, and each does nothing unless a subclass overrides it. An override
		/// replaces the empty body, and since the registration in OnCreate targets these methods,
		/// it picks up the override.
		/// </summary>
		public virtual void On_ClickBtn_quanbu(GameObject btnGo){}
		public virtual void On_ClickBtn_jin(GameObject btnGo){}
		public virtual void On_ClickBtn_mu(GameObject btnGo){}
		public virtual void On_ClickBtn_shui(GameObject btnGo){}
		public virtual void On_ClickBtn_huo(GameObject btnGo){}
		public virtual void On_ClickBtn_tu(GameObject btnGo){}
		public virtual void On_ClickBtn_paixv(GameObject btnGo){}
		public virtual void On_ClickBtn_xiazhen(GameObject btnGo){}
		public virtual void On_ClickBtn_shangzhen(GameObject btnGo){}
		public virtual void On_ClickBtn_jiaohuan(GameObject btnGo){}
		/// <summary>
		/// Handler for the jiaohuan_1 button, kept separate from On_ClickBtn_jiaohuan because
		/// OnCreate registers each of the two buttons with its own method.
		/// </summary>
		public virtual void On_ClickBtn_jiaohuan_1(GameObject btnGo){}
	}
}
