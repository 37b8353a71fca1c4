/*
 * Binds a UGUIBase screen to the components of its prefab hierarchy and routes their events to
 * overridable handlers. Each public property finds one component by a fixed slash-separated path
 * below m_uiTrans the first time it is read, then caches it in its private field so later reads
 * skip the search. OnCreate runs the base setup, then reads every button and slider property,
 * which forces those lookups, and registers a click or value-changed action for each. Every
 * handler is an empty virtual method, so a subclass must override them to add behaviour. The
 * images, texts, containers and the scroll view are only exposed for such code to read and write.
 */
using UnityEngine;
using TMPro;
using UEGUI;
using UnityEngine.EventSystems;
using UnityEngine.Events;


namespace JalreRia{
	/// <summary>
	/// Inherits m_uiTrans and the overridable OnCreate from UGUIBase. Every lookup in this class
	/// searches from m_uiTrans, so that transform must be in place before any property is first
	/// read.
	/// </summary>
	public class UE_ugui_gem_main : UGUIBase
	{
		/// <summary>
		/// Backing field for the lazy lookup below. It stays null until a read of btn_shengji gets
		/// a non-null result from the search.
		/// </summary>
		private UEGUI.UETMPButton _btn_shengji;
		public UEGUI.UETMPButton btn_shengji
		{
			get{
				// The null check makes the search run once. The first read stores the result and
				// later reads return the stored reference. If the search gives null, nothing is
				// cached and the next read searches again.
				if (_btn_shengji == null) {
					// The path is relative to m_uiTrans and must match the prefab hierarchy
					// exactly. Renaming or moving a node under safetyarea/bottom/shengwuxinxi
					// breaks this lookup with no compile error.
					_btn_shengji = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/shengji"); 
				}
				return _btn_shengji;
			}

		}
		/// <summary>
		/// Shares the safetyarea/bottom/shengwuxinxi parent with btn_shengji and the two texts
		/// after it. Renaming that parent node changes all four paths at once.
		/// </summary>
		private UEGUI.UETMPText _txt_shengwu_name_s40_t3;
		public UEGUI.UETMPText txt_shengwu_name_s40_t3
		{
			get{
				if (_txt_shengwu_name_s40_t3 == null) {
					_txt_shengwu_name_s40_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/shengwu_name_s40_t3"); 
				}
				return _txt_shengwu_name_s40_t3;
			}

		}
		/// <summary>
		/// Different node from txt_title_h34_t1 further down: this one is under
		/// bottom/shengwuxinxi, that one is under right/shuxingxinxi/choose_xinxi/xuanzhong_name.
		/// </summary>
		private UEGUI.UETMPText _txt_title_h34_t3;
		public UEGUI.UETMPText txt_title_h34_t3
		{
			get{
				if (_txt_title_h34_t3 == null) {
					_txt_title_h34_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/title_h34_t3"); 
				}
				return _txt_title_h34_t3;
			}

		}
		/// <summary>
		/// Same lazy pattern. The path is the shared bottom/shengwuxinxi prefix plus the node name
		/// xingji_h60_t3.
		/// </summary>
		private UEGUI.UETMPText _txt_xingji_h60_t3;
		public UEGUI.UETMPText txt_xingji_h60_t3
		{
			get{
				if (_txt_xingji_h60_t3 == null) {
					_txt_xingji_h60_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/xingji_h60_t3"); 
				}
				return _txt_xingji_h60_t3;
			}

		}
		/// <summary>
		/// The three sliders sit side by side under bottom/shengwuxinxi/jindu. Each one has a child
		/// container (oneBar, twoBar, threeBar) whose path extends the slider's own path, so
		/// renaming a slider node also breaks its container lookup.
		/// </summary>
		private UEGUI.UESlider _slider_jingyan_Slider01_size50;
		public UEGUI.UESlider slider_jingyan_Slider01_size50
		{
			get{
				if (_slider_jingyan_Slider01_size50 == null) {
					_slider_jingyan_Slider01_size50 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UESlider>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/jindu/jingyan_Slider01_size50"); 
				}
				return _slider_jingyan_Slider01_size50;
			}

		}
		/// <summary>
		/// The path is the slider 01 path plus /oneBar. Reading this does not require
		/// slider_jingyan_Slider01_size50 to be read first, because each getter searches from
		/// m_uiTrans on its own.
		/// </summary>
		private UEGUI.UEContainer _cont_oneBar;
		public UEGUI.UEContainer cont_oneBar
		{
			get{
				if (_cont_oneBar == null) {
					_cont_oneBar = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/jindu/jingyan_Slider01_size50/oneBar"); 
				}
				return _cont_oneBar;
			}

		}
		/// <summary>
		/// Second slider. In OnCreate it is wired to On_slider_jingyan_Slider02_size50, separate
		/// from the other two sliders.
		/// </summary>
		private UEGUI.UESlider _slider_jingyan_Slider02_size50;
		public UEGUI.UESlider slider_jingyan_Slider02_size50
		{
			get{
				if (_slider_jingyan_Slider02_size50 == null) {
					_slider_jingyan_Slider02_size50 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UESlider>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/jindu/jingyan_Slider02_size50"); 
				}
				return _slider_jingyan_Slider02_size50;
			}

		}
		/// <summary>
		/// Child of the slider 02 node, found through that slider's full path plus /twoBar.
		/// </summary>
		private UEGUI.UEContainer _cont_twoBar;
		public UEGUI.UEContainer cont_twoBar
		{
			get{
				if (_cont_twoBar == null) {
					_cont_twoBar = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/jindu/jingyan_Slider02_size50/twoBar"); 
				}
				return _cont_twoBar;
			}

		}
		/// <summary>
		/// Third slider, also under jindu. Its value-changed action is registered in OnCreate like
		/// the other two.
		/// </summary>
		private UEGUI.UESlider _slider_jingyan_Slider03_size50;
		public UEGUI.UESlider slider_jingyan_Slider03_size50
		{
			get{
				if (_slider_jingyan_Slider03_size50 == null) {
					_slider_jingyan_Slider03_size50 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UESlider>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/jindu/jingyan_Slider03_size50"); 
				}
				return _slider_jingyan_Slider03_size50;
			}

		}
		/// <summary>
		/// Child of the slider 03 node, found through that slider's full path plus /threeBar.
		/// </summary>
		private UEGUI.UEContainer _cont_threeBar;
		public UEGUI.UEContainer cont_threeBar
		{
			get{
				if (_cont_threeBar == null) {
					_cont_threeBar = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/jindu/jingyan_Slider03_size50/threeBar"); 
				}
				return _cont_threeBar;
			}

		}
		/// <summary>
		/// Not the same member as txt_tishi_h28_t3_1. The node name is the same, but this one is
		/// under bottom/shengwuxinxi and that one sits directly under center, so the property names
		/// need the suffix to stay distinct.
		/// </summary>
		private UEGUI.UETMPText _txt_tishi_h28_t3;
		public UEGUI.UETMPText txt_tishi_h28_t3
		{
			get{
				if (_txt_tishi_h28_t3 == null) {
					_txt_tishi_h28_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/bottom/shengwuxinxi/tishi_h28_t3"); 
				}
				return _txt_tishi_h28_t3;
			}

		}
		/// <summary>
		/// Single image directly under center/di, outside the slot groups that follow.
		/// </summary>
		private UEGUI.UEImage _img_zhuangshi_shengwu01_img;
		public UEGUI.UEImage img_zhuangshi_shengwu01_img
		{
			get{
				if (_img_zhuangshi_shengwu01_img == null) {
					_img_zhuangshi_shengwu01_img = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/di/zhuangshi_shengwu01_img"); 
				}
				return _img_zhuangshi_shengwu01_img;
			}

		}
		/// <summary>
		/// First of three slot groups under center with the same layout. Unsuffixed members map to
		/// cao01, suffix _1 to cao02, and suffix _2 to cao03. Within a group, every path has the
		/// same tail after model_item_round, so only the caoNN segment tells the groups apart.
		/// </summary>
		private UEGUI.UEImage _img_cmn_daojukuang_round_kong;
		public UEGUI.UEImage img_cmn_daojukuang_round_kong
		{
			get{
				if (_img_cmn_daojukuang_round_kong == null) {
					_img_cmn_daojukuang_round_kong = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/di/cmn_daojukuang_round_kong"); 
				}
				return _img_cmn_daojukuang_round_kong;
			}

		}
		/// <summary>
		/// cmn_round_mask, cmn_icon_suo and tishi_h30_t3 share the di/suodingceng parent inside the
		/// slot. A change to that level has to be made in all five slot groups.
		/// </summary>
		private UEGUI.UEImage _img_cmn_round_mask;
		public UEGUI.UEImage img_cmn_round_mask
		{
			get{
				if (_img_cmn_round_mask == null) {
					_img_cmn_round_mask = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/di/suodingceng/cmn_round_mask"); 
				}
				return _img_cmn_round_mask;
			}

		}
		private UEGUI.UEImage _img_cmn_icon_suo;
		public UEGUI.UEImage img_cmn_icon_suo
		{
			get{
				if (_img_cmn_icon_suo == null) {
					_img_cmn_icon_suo = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/di/suodingceng/cmn_icon_suo"); 
				}
				return _img_cmn_icon_suo;
			}

		}
		private UEGUI.UETMPText _txt_tishi_h30_t3;
		public UEGUI.UETMPText txt_tishi_h30_t3
		{
			get{
				if (_txt_tishi_h30_t3 == null) {
					_txt_tishi_h30_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/di/suodingceng/tishi_h30_t3"); 
				}
				return _txt_tishi_h30_t3;
			}

		}
		/// <summary>
		/// Sits directly under the slot's di node, beside cmn_daojukuang_round_kong, not inside
		/// suodingceng.
		/// </summary>
		private UEGUI.UEImage _img_cmn_daoju1_zhuangshi01_round;
		public UEGUI.UEImage img_cmn_daoju1_zhuangshi01_round
		{
			get{
				if (_img_cmn_daoju1_zhuangshi01_round == null) {
					_img_cmn_daoju1_zhuangshi01_round = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/di/cmn_daoju1_zhuangshi01_round"); 
				}
				return _img_cmn_daoju1_zhuangshi01_round;
			}

		}
		/// <summary>
		/// The slot's name text is a direct child of model_item_round, one level above the di
		/// children.
		/// </summary>
		private UEGUI.UETMPText _txt_name_h30_t3;
		public UEGUI.UETMPText txt_name_h30_t3
		{
			get{
				if (_txt_name_h30_t3 == null) {
					_txt_name_h30_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/name_h30_t3"); 
				}
				return _txt_name_h30_t3;
			}

		}
		/// <summary>
		/// Each slot's button has its own handler in OnCreate. btn_zengjia goes to
		/// On_ClickBtn_zengjia, btn_zengjia_1 to On_ClickBtn_zengjia_1, and so on through _4.
		/// </summary>
		private UEGUI.UETMPButton _btn_zengjia;
		public UEGUI.UETMPButton btn_zengjia
		{
			get{
				if (_btn_zengjia == null) {
					_btn_zengjia = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/zengjia"); 
				}
				return _btn_zengjia;
			}

		}
		/// <summary>
		/// The node name is numeric and is used as it stands in the path. The property name only
		/// adds the img_ prefix to it.
		/// </summary>
		private UEGUI.UEImage _img_4084;
		public UEGUI.UEImage img_4084
		{
			get{
				if (_img_4084 == null) {
					_img_4084 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/4084"); 
				}
				return _img_4084;
			}

		}
		/// <summary>
		/// One level deeper than its siblings, inside the slot's biaoqian node.
		/// </summary>
		private UEGUI.UEImage _img_icon_biaoqian_jipin;
		public UEGUI.UEImage img_icon_biaoqian_jipin
		{
			get{
				if (_img_icon_biaoqian_jipin == null) {
					_img_icon_biaoqian_jipin = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/biaoqian/icon_biaoqian_jipin"); 
				}
				return _img_icon_biaoqian_jipin;
			}

		}
		/// <summary>
		/// Direct child of model_item_round. The same tail appears in every slot group with a
		/// suffix matching the group.
		/// </summary>
		private UEGUI.UEImage _img_cmn_choose_round;
		public UEGUI.UEImage img_cmn_choose_round
		{
			get{
				if (_img_cmn_choose_round == null) {
					_img_cmn_choose_round = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao01/model_item_round/cmn_choose_round"); 
				}
				return _img_cmn_choose_round;
			}

		}
		/// <summary>
		/// Second slot group. The tails are the same as in the cao01 group, but every path goes
		/// through cao02. Example: img_cmn_round_mask_1 resolves
		/// safetyarea/center/cao02/model_item_round/di/suodingceng/cmn_round_mask.
		/// </summary>
		private UEGUI.UEImage _img_cmn_daojukuang_round_kong_1;
		public UEGUI.UEImage img_cmn_daojukuang_round_kong_1
		{
			get{
				if (_img_cmn_daojukuang_round_kong_1 == null) {
					_img_cmn_daojukuang_round_kong_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/di/cmn_daojukuang_round_kong"); 
				}
				return _img_cmn_daojukuang_round_kong_1;
			}

		}
		private UEGUI.UEImage _img_cmn_round_mask_1;
		public UEGUI.UEImage img_cmn_round_mask_1
		{
			get{
				if (_img_cmn_round_mask_1 == null) {
					_img_cmn_round_mask_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/di/suodingceng/cmn_round_mask"); 
				}
				return _img_cmn_round_mask_1;
			}

		}
		private UEGUI.UEImage _img_cmn_icon_suo_1;
		public UEGUI.UEImage img_cmn_icon_suo_1
		{
			get{
				if (_img_cmn_icon_suo_1 == null) {
					_img_cmn_icon_suo_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/di/suodingceng/cmn_icon_suo"); 
				}
				return _img_cmn_icon_suo_1;
			}

		}
		private UEGUI.UETMPText _txt_tishi_h30_t3_1;
		public UEGUI.UETMPText txt_tishi_h30_t3_1
		{
			get{
				if (_txt_tishi_h30_t3_1 == null) {
					_txt_tishi_h30_t3_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/di/suodingceng/tishi_h30_t3"); 
				}
				return _txt_tishi_h30_t3_1;
			}

		}
		private UEGUI.UEImage _img_cmn_daoju1_zhuangshi01_round_1;
		public UEGUI.UEImage img_cmn_daoju1_zhuangshi01_round_1
		{
			get{
				if (_img_cmn_daoju1_zhuangshi01_round_1 == null) {
					_img_cmn_daoju1_zhuangshi01_round_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/di/cmn_daoju1_zhuangshi01_round"); 
				}
				return _img_cmn_daoju1_zhuangshi01_round_1;
			}

		}
		private UEGUI.UETMPText _txt_name_h30_t3_1;
		public UEGUI.UETMPText txt_name_h30_t3_1
		{
			get{
				if (_txt_name_h30_t3_1 == null) {
					_txt_name_h30_t3_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/name_h30_t3"); 
				}
				return _txt_name_h30_t3_1;
			}

		}
		/// <summary>
		/// Wired in OnCreate to On_ClickBtn_zengjia_1, so a click on the cao02 slot button reaches
		/// that override only.
		/// </summary>
		private UEGUI.UETMPButton _btn_zengjia_1;
		public UEGUI.UETMPButton btn_zengjia_1
		{
			get{
				if (_btn_zengjia_1 == null) {
					_btn_zengjia_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/zengjia"); 
				}
				return _btn_zengjia_1;
			}

		}
		private UEGUI.UEImage _img_4084_1;
		public UEGUI.UEImage img_4084_1
		{
			get{
				if (_img_4084_1 == null) {
					_img_4084_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/4084"); 
				}
				return _img_4084_1;
			}

		}
		private UEGUI.UEImage _img_icon_biaoqian_jipin_1;
		public UEGUI.UEImage img_icon_biaoqian_jipin_1
		{
			get{
				if (_img_icon_biaoqian_jipin_1 == null) {
					_img_icon_biaoqian_jipin_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/biaoqian/icon_biaoqian_jipin"); 
				}
				return _img_icon_biaoqian_jipin_1;
			}

		}
		private UEGUI.UEImage _img_cmn_choose_round_1;
		public UEGUI.UEImage img_cmn_choose_round_1
		{
			get{
				if (_img_cmn_choose_round_1 == null) {
					_img_cmn_choose_round_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao02/model_item_round/cmn_choose_round"); 
				}
				return _img_cmn_choose_round_1;
			}

		}
		/// <summary>
		/// Third slot group. Every path goes through cao03 and each member carries suffix _2.
		/// </summary>
		private UEGUI.UEImage _img_cmn_daojukuang_round_kong_2;
		public UEGUI.UEImage img_cmn_daojukuang_round_kong_2
		{
			get{
				if (_img_cmn_daojukuang_round_kong_2 == null) {
					_img_cmn_daojukuang_round_kong_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/di/cmn_daojukuang_round_kong"); 
				}
				return _img_cmn_daojukuang_round_kong_2;
			}

		}
		private UEGUI.UEImage _img_cmn_round_mask_2;
		public UEGUI.UEImage img_cmn_round_mask_2
		{
			get{
				if (_img_cmn_round_mask_2 == null) {
					_img_cmn_round_mask_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/di/suodingceng/cmn_round_mask"); 
				}
				return _img_cmn_round_mask_2;
			}

		}
		private UEGUI.UEImage _img_cmn_icon_suo_2;
		public UEGUI.UEImage img_cmn_icon_suo_2
		{
			get{
				if (_img_cmn_icon_suo_2 == null) {
					_img_cmn_icon_suo_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/di/suodingceng/cmn_icon_suo"); 
				}
				return _img_cmn_icon_suo_2;
			}

		}
		private UEGUI.UETMPText _txt_tishi_h30_t3_2;
		public UEGUI.UETMPText txt_tishi_h30_t3_2
		{
			get{
				if (_txt_tishi_h30_t3_2 == null) {
					_txt_tishi_h30_t3_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/di/suodingceng/tishi_h30_t3"); 
				}
				return _txt_tishi_h30_t3_2;
			}

		}
		private UEGUI.UEImage _img_cmn_daoju1_zhuangshi01_round_2;
		public UEGUI.UEImage img_cmn_daoju1_zhuangshi01_round_2
		{
			get{
				if (_img_cmn_daoju1_zhuangshi01_round_2 == null) {
					_img_cmn_daoju1_zhuangshi01_round_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/di/cmn_daoju1_zhuangshi01_round"); 
				}
				return _img_cmn_daoju1_zhuangshi01_round_2;
			}

		}
		private UEGUI.UETMPText _txt_name_h30_t3_2;
		public UEGUI.UETMPText txt_name_h30_t3_2
		{
			get{
				if (_txt_name_h30_t3_2 == null) {
					_txt_name_h30_t3_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/name_h30_t3"); 
				}
				return _txt_name_h30_t3_2;
			}

		}
		/// <summary>
		/// Wired in OnCreate to On_ClickBtn_zengjia_2, for the cao03 slot.
		/// </summary>
		private UEGUI.UETMPButton _btn_zengjia_2;
		public UEGUI.UETMPButton btn_zengjia_2
		{
			get{
				if (_btn_zengjia_2 == null) {
					_btn_zengjia_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/zengjia"); 
				}
				return _btn_zengjia_2;
			}

		}
		private UEGUI.UEImage _img_4084_2;
		public UEGUI.UEImage img_4084_2
		{
			get{
				if (_img_4084_2 == null) {
					_img_4084_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/4084"); 
				}
				return _img_4084_2;
			}

		}
		private UEGUI.UEImage _img_icon_biaoqian_jipin_2;
		public UEGUI.UEImage img_icon_biaoqian_jipin_2
		{
			get{
				if (_img_icon_biaoqian_jipin_2 == null) {
					_img_icon_biaoqian_jipin_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/biaoqian/icon_biaoqian_jipin"); 
				}
				return _img_icon_biaoqian_jipin_2;
			}

		}
		private UEGUI.UEImage _img_cmn_choose_round_2;
		public UEGUI.UEImage img_cmn_choose_round_2
		{
			get{
				if (_img_cmn_choose_round_2 == null) {
					_img_cmn_choose_round_2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/center/cao03/model_item_round/cmn_choose_round"); 
				}
				return _img_cmn_choose_round_2;
			}

		}
		/// <summary>
		/// The suffix _1 here only avoids a clash with the bottom-area txt_tishi_h28_t3. This node
		/// is a direct child of safetyarea/center, outside the cao slots.
		/// </summary>
		private UEGUI.UETMPText _txt_tishi_h28_t3_1;
		public UEGUI.UETMPText txt_tishi_h28_t3_1
		{
			get{
				if (_txt_tishi_h28_t3_1 == null) {
					_txt_tishi_h28_t3_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/center/tishi_h28_t3"); 
				}
				return _txt_tishi_h28_t3_1;
			}

		}
		/// <summary>
		/// Start of the right panel. next_gongjili01 sits directly under shuxing, while
		/// pre_gongjili01 and the two members after it are one level lower, in list_shuxingzhi.
		/// </summary>
		private UEGUI.UETMPText _txt_next_gongjili01_h34_t2;
		public UEGUI.UETMPText txt_next_gongjili01_h34_t2
		{
			get{
				if (_txt_next_gongjili01_h34_t2 == null) {
					_txt_next_gongjili01_h34_t2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/shuxingjiacheng/shuxing/next_gongjili01_h34_t2"); 
				}
				return _txt_next_gongjili01_h34_t2;
			}

		}
		private UEGUI.UEImage _img_cmn_icon_shengjijiantouo_xiao;
		public UEGUI.UEImage img_cmn_icon_shengjijiantouo_xiao
		{
			get{
				if (_img_cmn_icon_shengjijiantouo_xiao == null) {
					_img_cmn_icon_shengjijiantouo_xiao = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/shuxingjiacheng/shuxing/cmn_icon_shengjijiantouo_xiao"); 
				}
				return _img_cmn_icon_shengjijiantouo_xiao;
			}

		}
		/// <summary>
		/// Found under shuxing/list_shuxingzhi, not beside next_gongjili01_h34_t2, even though the
		/// two names differ only in the prefix.
		/// </summary>
		private UEGUI.UETMPText _txt_pre_gongjili01_h34_t2;
		public UEGUI.UETMPText txt_pre_gongjili01_h34_t2
		{
			get{
				if (_txt_pre_gongjili01_h34_t2 == null) {
					_txt_pre_gongjili01_h34_t2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/shuxingjiacheng/shuxing/list_shuxingzhi/pre_gongjili01_h34_t2"); 
				}
				return _txt_pre_gongjili01_h34_t2;
			}

		}
		private UEGUI.UETMPText _txt_gongji_h30_t2;
		public UEGUI.UETMPText txt_gongji_h30_t2
		{
			get{
				if (_txt_gongji_h30_t2 == null) {
					_txt_gongji_h30_t2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/shuxingjiacheng/shuxing/list_shuxingzhi/gongji_h30_t2"); 
				}
				return _txt_gongji_h30_t2;
			}

		}
		private UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
		public UEGUI.UEImage img_cmn_icon_shuxing_gongji
		{
			get{
				if (_img_cmn_icon_shuxing_gongji == null) {
					_img_cmn_icon_shuxing_gongji = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/shuxingjiacheng/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji"); 
				}
				return _img_cmn_icon_shuxing_gongji;
			}

		}
		/// <summary>
		/// Found under shuxingjiacheng/list_title_shuxing, a sibling branch of shuxing.
		/// </summary>
		private UEGUI.UETMPText _txt_shuoming_h28_t1;
		public UEGUI.UETMPText txt_shuoming_h28_t1
		{
			get{
				if (_txt_shuoming_h28_t1 == null) {
					_txt_shuoming_h28_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/shuxingjiacheng/list_title_shuxing/shuoming_h28_t1"); 
				}
				return _txt_shuoming_h28_t1;
			}

		}
		/// <summary>
		/// Found under choose_xinxi/xuanzhong_name. Do not confuse it with txt_title_h34_t3 in the
		/// bottom area.
		/// </summary>
		private UEGUI.UETMPText _txt_title_h34_t1;
		public UEGUI.UETMPText txt_title_h34_t1
		{
			get{
				if (_txt_title_h34_t1 == null) {
					_txt_title_h34_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/xuanzhong_name/title_h34_t1"); 
				}
				return _txt_title_h34_t1;
			}

		}
		/// <summary>
		/// Direct child of choose_xinxi. Not the same node as cmn_icon_shengjijiantouo_xiao under
		/// shuxing.
		/// </summary>
		private UEGUI.UEImage _img_cmn_icon_shengjijiantou;
		public UEGUI.UEImage img_cmn_icon_shengjijiantou
		{
			get{
				if (_img_cmn_icon_shengjijiantou == null) {
					_img_cmn_icon_shengjijiantou = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/cmn_icon_shengjijiantou"); 
				}
				return _img_cmn_icon_shengjijiantou;
			}

		}
		/// <summary>
		/// cont_sortPt is the parent of two more slot groups. Its own transform can be reached
		/// through this property, but the slot parts below it are still found by their own full
		/// paths, not through this container.
		/// </summary>
		private UEGUI.UEContainer _cont_sortPt;
		public UEGUI.UEContainer cont_sortPt
		{
			get{
				if (_cont_sortPt == null) {
					_cont_sortPt = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt"); 
				}
				return _cont_sortPt;
			}

		}
		/// <summary>
		/// Fourth slot group, suffix _3, under sortPt/model_item_round1 instead of center/caoNN.
		/// The tails after the slot node match the center groups. Example: img_cmn_round_mask_3
		/// resolves
		/// safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/di/suodingceng/cmn_round_mask.
		/// </summary>
		private UEGUI.UEImage _img_cmn_daojukuang_round_kong_3;
		public UEGUI.UEImage img_cmn_daojukuang_round_kong_3
		{
			get{
				if (_img_cmn_daojukuang_round_kong_3 == null) {
					_img_cmn_daojukuang_round_kong_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/di/cmn_daojukuang_round_kong"); 
				}
				return _img_cmn_daojukuang_round_kong_3;
			}

		}
		private UEGUI.UEImage _img_cmn_round_mask_3;
		public UEGUI.UEImage img_cmn_round_mask_3
		{
			get{
				if (_img_cmn_round_mask_3 == null) {
					_img_cmn_round_mask_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/di/suodingceng/cmn_round_mask"); 
				}
				return _img_cmn_round_mask_3;
			}

		}
		private UEGUI.UEImage _img_cmn_icon_suo_3;
		public UEGUI.UEImage img_cmn_icon_suo_3
		{
			get{
				if (_img_cmn_icon_suo_3 == null) {
					_img_cmn_icon_suo_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/di/suodingceng/cmn_icon_suo"); 
				}
				return _img_cmn_icon_suo_3;
			}

		}
		private UEGUI.UETMPText _txt_tishi_h30_t3_3;
		public UEGUI.UETMPText txt_tishi_h30_t3_3
		{
			get{
				if (_txt_tishi_h30_t3_3 == null) {
					_txt_tishi_h30_t3_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/di/suodingceng/tishi_h30_t3"); 
				}
				return _txt_tishi_h30_t3_3;
			}

		}
		private UEGUI.UEImage _img_cmn_daoju1_zhuangshi01_round_3;
		public UEGUI.UEImage img_cmn_daoju1_zhuangshi01_round_3
		{
			get{
				if (_img_cmn_daoju1_zhuangshi01_round_3 == null) {
					_img_cmn_daoju1_zhuangshi01_round_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/di/cmn_daoju1_zhuangshi01_round"); 
				}
				return _img_cmn_daoju1_zhuangshi01_round_3;
			}

		}
		private UEGUI.UETMPText _txt_name_h30_t3_3;
		public UEGUI.UETMPText txt_name_h30_t3_3
		{
			get{
				if (_txt_name_h30_t3_3 == null) {
					_txt_name_h30_t3_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/name_h30_t3"); 
				}
				return _txt_name_h30_t3_3;
			}

		}
		/// <summary>
		/// Wired in OnCreate to On_ClickBtn_zengjia_3, the handler for the model_item_round1 slot.
		/// </summary>
		private UEGUI.UETMPButton _btn_zengjia_3;
		public UEGUI.UETMPButton btn_zengjia_3
		{
			get{
				if (_btn_zengjia_3 == null) {
					_btn_zengjia_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/zengjia"); 
				}
				return _btn_zengjia_3;
			}

		}
		private UEGUI.UEImage _img_4084_3;
		public UEGUI.UEImage img_4084_3
		{
			get{
				if (_img_4084_3 == null) {
					_img_4084_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/4084"); 
				}
				return _img_4084_3;
			}

		}
		private UEGUI.UEImage _img_icon_biaoqian_jipin_3;
		public UEGUI.UEImage img_icon_biaoqian_jipin_3
		{
			get{
				if (_img_icon_biaoqian_jipin_3 == null) {
					_img_icon_biaoqian_jipin_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/biaoqian/icon_biaoqian_jipin"); 
				}
				return _img_icon_biaoqian_jipin_3;
			}

		}
		private UEGUI.UEImage _img_cmn_choose_round_3;
		public UEGUI.UEImage img_cmn_choose_round_3
		{
			get{
				if (_img_cmn_choose_round_3 == null) {
					_img_cmn_choose_round_3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1/cmn_choose_round"); 
				}
				return _img_cmn_choose_round_3;
			}

		}
		/// <summary>
		/// Fifth slot group, suffix _4, under sortPt/model_item_round2. Apart from round1 becoming
		/// round2, its paths are the same as the suffix _3 group.
		/// </summary>
		private UEGUI.UEImage _img_cmn_daojukuang_round_kong_4;
		public UEGUI.UEImage img_cmn_daojukuang_round_kong_4
		{
			get{
				if (_img_cmn_daojukuang_round_kong_4 == null) {
					_img_cmn_daojukuang_round_kong_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/di/cmn_daojukuang_round_kong"); 
				}
				return _img_cmn_daojukuang_round_kong_4;
			}

		}
		private UEGUI.UEImage _img_cmn_round_mask_4;
		public UEGUI.UEImage img_cmn_round_mask_4
		{
			get{
				if (_img_cmn_round_mask_4 == null) {
					_img_cmn_round_mask_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/di/suodingceng/cmn_round_mask"); 
				}
				return _img_cmn_round_mask_4;
			}

		}
		private UEGUI.UEImage _img_cmn_icon_suo_4;
		public UEGUI.UEImage img_cmn_icon_suo_4
		{
			get{
				if (_img_cmn_icon_suo_4 == null) {
					_img_cmn_icon_suo_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/di/suodingceng/cmn_icon_suo"); 
				}
				return _img_cmn_icon_suo_4;
			}

		}
		private UEGUI.UETMPText _txt_tishi_h30_t3_4;
		public UEGUI.UETMPText txt_tishi_h30_t3_4
		{
			get{
				if (_txt_tishi_h30_t3_4 == null) {
					_txt_tishi_h30_t3_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/di/suodingceng/tishi_h30_t3"); 
				}
				return _txt_tishi_h30_t3_4;
			}

		}
		private UEGUI.UEImage _img_cmn_daoju1_zhuangshi01_round_4;
		public UEGUI.UEImage img_cmn_daoju1_zhuangshi01_round_4
		{
			get{
				if (_img_cmn_daoju1_zhuangshi01_round_4 == null) {
					_img_cmn_daoju1_zhuangshi01_round_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/di/cmn_daoju1_zhuangshi01_round"); 
				}
				return _img_cmn_daoju1_zhuangshi01_round_4;
			}

		}
		private UEGUI.UETMPText _txt_name_h30_t3_4;
		public UEGUI.UETMPText txt_name_h30_t3_4
		{
			get{
				if (_txt_name_h30_t3_4 == null) {
					_txt_name_h30_t3_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/name_h30_t3"); 
				}
				return _txt_name_h30_t3_4;
			}

		}
		/// <summary>
		/// Wired in OnCreate to On_ClickBtn_zengjia_4, the last of the five slot handlers.
		/// </summary>
		private UEGUI.UETMPButton _btn_zengjia_4;
		public UEGUI.UETMPButton btn_zengjia_4
		{
			get{
				if (_btn_zengjia_4 == null) {
					_btn_zengjia_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/zengjia"); 
				}
				return _btn_zengjia_4;
			}

		}
		private UEGUI.UEImage _img_4084_4;
		public UEGUI.UEImage img_4084_4
		{
			get{
				if (_img_4084_4 == null) {
					_img_4084_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/4084"); 
				}
				return _img_4084_4;
			}

		}
		private UEGUI.UEImage _img_icon_biaoqian_jipin_4;
		public UEGUI.UEImage img_icon_biaoqian_jipin_4
		{
			get{
				if (_img_icon_biaoqian_jipin_4 == null) {
					_img_icon_biaoqian_jipin_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/biaoqian/icon_biaoqian_jipin"); 
				}
				return _img_icon_biaoqian_jipin_4;
			}

		}
		private UEGUI.UEImage _img_cmn_choose_round_4;
		public UEGUI.UEImage img_cmn_choose_round_4
		{
			get{
				if (_img_cmn_choose_round_4 == null) {
					_img_cmn_choose_round_4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2/cmn_choose_round"); 
				}
				return _img_cmn_choose_round_4;
			}

		}
		/// <summary>
		/// btn_BTN_xiangqian and txt_Text_desc are nested: the text's path is the button's path
		/// plus /Text_desc, so moving the button node moves both lookups.
		/// </summary>
		private UEGUI.UETMPButton _btn_BTN_xiangqian;
		public UEGUI.UETMPButton btn_BTN_xiangqian
		{
			get{
				if (_btn_BTN_xiangqian == null) {
					_btn_BTN_xiangqian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/right/shuxingxinxi/anniuxinxi/BTN_xiangqian"); 
				}
				return _btn_BTN_xiangqian;
			}

		}
		private UEGUI.UETMPText _txt_Text_desc;
		public UEGUI.UETMPText txt_Text_desc
		{
			get{
				if (_txt_Text_desc == null) {
					_txt_Text_desc = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/anniuxinxi/BTN_xiangqian/Text_desc"); 
				}
				return _txt_Text_desc;
			}

		}
		/// <summary>
		/// The two xiaohaoxinxi containers are listed 02 before 01 but do not depend on each other.
		/// Each holds one value text and one image: the _right members under 02 and the _left
		/// members under 01.
		/// </summary>
		private UEGUI.UEContainer _cont_xiaohaoxinxi02;
		public UEGUI.UEContainer cont_xiaohaoxinxi02
		{
			get{
				if (_cont_xiaohaoxinxi02 == null) {
					_cont_xiaohaoxinxi02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, @"safetyarea/right/shuxingxinxi/anniuxinxi/xiaohaoxinxi02"); 
				}
				return _cont_xiaohaoxinxi02;
			}

		}
		/// <summary>
		/// Value text of the xiaohaoxinxi02 container. Its path runs through that container's full
		/// path.
		/// </summary>
		private UEGUI.UETMPText _txt_shuzhi_h30_t2_right;
		public UEGUI.UETMPText txt_shuzhi_h30_t2_right
		{
			get{
				if (_txt_shuzhi_h30_t2_right == null) {
					_txt_shuzhi_h30_t2_right = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/anniuxinxi/xiaohaoxinxi02/shuzhi_h30_t2_right"); 
				}
				return _txt_shuzhi_h30_t2_right;
			}

		}
		/// <summary>
		/// Image paired with txt_shuzhi_h30_t2_right in the same container.
		/// </summary>
		private UEGUI.UEImage _img_consume_right;
		public UEGUI.UEImage img_consume_right
		{
			get{
				if (_img_consume_right == null) {
					_img_consume_right = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/anniuxinxi/xiaohaoxinxi02/consume_right"); 
				}
				return _img_consume_right;
			}

		}
		private UEGUI.UEContainer _cont_xiaohaoxinxi01;
		public UEGUI.UEContainer cont_xiaohaoxinxi01
		{
			get{
				if (_cont_xiaohaoxinxi01 == null) {
					_cont_xiaohaoxinxi01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, @"safetyarea/right/shuxingxinxi/anniuxinxi/xiaohaoxinxi01"); 
				}
				return _cont_xiaohaoxinxi01;
			}

		}
		/// <summary>
		/// Value text of the xiaohaoxinxi01 container, the counterpart of the _right text.
		/// </summary>
		private UEGUI.UETMPText _txt_shuzhi_h30_t2_left;
		public UEGUI.UETMPText txt_shuzhi_h30_t2_left
		{
			get{
				if (_txt_shuzhi_h30_t2_left == null) {
					_txt_shuzhi_h30_t2_left = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/right/shuxingxinxi/anniuxinxi/xiaohaoxinxi01/shuzhi_h30_t2_left"); 
				}
				return _txt_shuzhi_h30_t2_left;
			}

		}
		/// <summary>
		/// Image paired with txt_shuzhi_h30_t2_left.
		/// </summary>
		private UEGUI.UEImage _img_consume_left;
		public UEGUI.UEImage img_consume_left
		{
			get{
				if (_img_consume_left == null) {
					_img_consume_left = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, @"safetyarea/right/shuxingxinxi/anniuxinxi/xiaohaoxinxi01/consume_left"); 
				}
				return _img_consume_left;
			}

		}
		/// <summary>
		/// The first of three buttons that sit directly under safetyarea/right, outside
		/// shuxingxinxi. Each one is wired in OnCreate.
		/// </summary>
		private UEGUI.UETMPButton _btn_cangku;
		public UEGUI.UETMPButton btn_cangku
		{
			get{
				if (_btn_cangku == null) {
					_btn_cangku = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/right/cangku"); 
				}
				return _btn_cangku;
			}

		}
		private UEGUI.UETMPButton _btn_zhubaoshangdian;
		public UEGUI.UETMPButton btn_zhubaoshangdian
		{
			get{
				if (_btn_zhubaoshangdian == null) {
					_btn_zhubaoshangdian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/right/zhubaoshangdian"); 
				}
				return _btn_zhubaoshangdian;
			}

		}
		private UEGUI.UETMPButton _btn_zhanyaochumo;
		public UEGUI.UETMPButton btn_zhanyaochumo
		{
			get{
				if (_btn_zhanyaochumo == null) {
					_btn_zhanyaochumo = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/right/zhanyaochumo"); 
				}
				return _btn_zhanyaochumo;
			}

		}
		/// <summary>
		/// The scroll view is exposed but gets no action in OnCreate. Below it, cont_Holyitem is
		/// found through the Viewport/Content children written into its path.
		/// </summary>
		private UEGUI.UEScrollView _scv_zuoqieiScrollView;
		public UEGUI.UEScrollView scv_zuoqieiScrollView
		{
			get{
				if (_scv_zuoqieiScrollView == null) {
					_scv_zuoqieiScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans, @"safetyarea/left/zuoyeqian01/zuoqieiScrollView"); 
				}
				return _scv_zuoqieiScrollView;
			}

		}
		/// <summary>
		/// Path runs zuoqieiScrollView/Viewport/Content/Holyitem. If the scroll view's internal
		/// children are renamed, this lookup breaks even if the scroll view itself is still found.
		/// </summary>
		private UEGUI.UEContainer _cont_Holyitem;
		public UEGUI.UEContainer cont_Holyitem
		{
			get{
				if (_cont_Holyitem == null) {
					_cont_Holyitem = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, @"safetyarea/left/zuoyeqian01/zuoqieiScrollView/Viewport/Content/Holyitem"); 
				}
				return _cont_Holyitem;
			}

		}
		/// <summary>
		/// Left-panel text directly under safetyarea/left, beside the zuoyeqian01 branch that holds
		/// the scroll view.
		/// </summary>
		private UEGUI.UETMPText _txt_shengwu_h50_t1;
		public UEGUI.UETMPText txt_shengwu_h50_t1
		{
			get{
				if (_txt_shengwu_h50_t1 == null) {
					_txt_shengwu_h50_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/left/shengwu_h50_t1"); 
				}
				return _txt_shengwu_h50_t1;
			}

		}
		/// <summary>
		/// Wired in OnCreate to On_ClickBtn_xinxi.
		/// </summary>
		private UEGUI.UETMPButton _btn_xinxi;
		public UEGUI.UETMPButton btn_xinxi
		{
			get{
				if (_btn_xinxi == null) {
					_btn_xinxi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/left/xinxi"); 
				}
				return _btn_xinxi;
			}

		}
		/// <summary>
		/// btn_back and txt_title_s48_t4 are the only two members under safetyarea/topleft.
		/// </summary>
		private UEGUI.UETMPButton _btn_back;
		public UEGUI.UETMPButton btn_back
		{
			get{
				if (_btn_back == null) {
					_btn_back = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, @"safetyarea/topleft/back"); 
				}
				return _btn_back;
			}

		}
		/// <summary>
		/// Read-only lookup like the rest. It has no event wiring; only subclass code can change
		/// the title through it.
		/// </summary>
		private UEGUI.UETMPText _txt_title_s48_t4;
		public UEGUI.UETMPText txt_title_s48_t4
		{
			get{
				if (_txt_title_s48_t4 == null) {
					_txt_title_s48_t4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, @"safetyarea/topleft/title_s48_t4"); 
				}
				return _txt_title_s48_t4;
			}

		}
		/// <summary>
		/// Runs as UGUIBase's creation step. base.OnCreate is called first, so anything the base
		/// sets up is already in place before the getters below are read.
		/// </summary>
		protected override bool OnCreate()
      	{
        	base.OnCreate();
			// Reading each property here triggers its lazy lookup, so all twelve buttons and three
			// sliders are found during creation rather than on first use. Each handler is passed
			// as a method group bound to this instance, so virtual dispatch makes the subclass
			// override run.
			UEGUI.UnityExtensions.AddClickAction(btn_shengji,On_ClickBtn_shengji);
			// Sliders get a value-changed action instead of a click action. Their handlers receive
			// the new float value.
			UEGUI.UnityExtensions.AddValueChangedAction(slider_jingyan_Slider01_size50,On_slider_jingyan_Slider01_size50);
			UEGUI.UnityExtensions.AddValueChangedAction(slider_jingyan_Slider02_size50,On_slider_jingyan_Slider02_size50);
			UEGUI.UnityExtensions.AddValueChangedAction(slider_jingyan_Slider03_size50,On_slider_jingyan_Slider03_size50);
			// Each of the five slot buttons gets its own handler even though the slots share a
			// layout, so which method runs tells a subclass which slot was pressed.
			UEGUI.UnityExtensions.AddClickAction(btn_zengjia,On_ClickBtn_zengjia);
			UEGUI.UnityExtensions.AddClickAction(btn_zengjia_1,On_ClickBtn_zengjia_1);
			UEGUI.UnityExtensions.AddClickAction(btn_zengjia_2,On_ClickBtn_zengjia_2);
			UEGUI.UnityExtensions.AddClickAction(btn_zengjia_3,On_ClickBtn_zengjia_3);
			UEGUI.UnityExtensions.AddClickAction(btn_zengjia_4,On_ClickBtn_zengjia_4);
			// The remaining registrations follow the order the properties are declared in: right
			// panel, then left, then topleft.
			UEGUI.UnityExtensions.AddClickAction(btn_BTN_xiangqian,On_ClickBtn_BTN_xiangqian);
			UEGUI.UnityExtensions.AddClickAction(btn_cangku,On_ClickBtn_cangku);
			UEGUI.UnityExtensions.AddClickAction(btn_zhubaoshangdian,On_ClickBtn_zhubaoshangdian);
			UEGUI.UnityExtensions.AddClickAction(btn_zhanyaochumo,On_ClickBtn_zhanyaochumo);
			UEGUI.UnityExtensions.AddClickAction(btn_xinxi,On_ClickBtn_xinxi);
			UEGUI.UnityExtensions.AddClickAction(btn_back,On_ClickBtn_back);
			// The result does not depend on whether any lookup above returned a component.
			return true;

      	}
		/// <summary>
		/// Empty by default. Override it to respond to btn_shengji. btnGo is the GameObject
		/// argument supplied through the click action registered in OnCreate.
		/// </summary>
		public virtual void On_ClickBtn_shengji(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Empty default for slider 01. The float is whatever the value-changed action registered
		/// in OnCreate passes in.
		/// </summary>
		public virtual void On_slider_jingyan_Slider01_size50(float value)
		{
		}
		/// <summary>
		/// Empty default for slider 02, registered in OnCreate like slider 01.
		/// </summary>
		public virtual void On_slider_jingyan_Slider02_size50(float value)
		{
		}
		/// <summary>
		/// Empty default for slider 03. Overriding only one slider handler leaves the other two
		/// doing nothing.
		/// </summary>
		public virtual void On_slider_jingyan_Slider03_size50(float value)
		{
		}
		/// <summary>
		/// Handler for the cao01 slot button. The four handlers that follow match the cao02, cao03,
		/// model_item_round1 and model_item_round2 slot buttons, in that order.
		/// </summary>
		public virtual void On_ClickBtn_zengjia(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_zengjia_1(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_zengjia_2(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_zengjia_3(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Handler for the model_item_round2 slot button under sortPt.
		/// </summary>
		public virtual void On_ClickBtn_zengjia_4(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Handler for btn_BTN_xiangqian. Clicks on its Text_desc child are not wired separately.
		/// </summary>
		public virtual void On_ClickBtn_BTN_xiangqian(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Handler for btn_cangku, one of the three buttons directly under safetyarea/right.
		/// </summary>
		public virtual void On_ClickBtn_cangku(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Handler for btn_zhubaoshangdian, registered beside btn_cangku.
		/// </summary>
		public virtual void On_ClickBtn_zhubaoshangdian(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Handler for btn_zhanyaochumo, the last of the three right-side buttons.
		/// </summary>
		public virtual void On_ClickBtn_zhanyaochumo(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Handler for btn_xinxi in the left panel.
		/// </summary>
		public virtual void On_ClickBtn_xinxi(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Empty by default, so clicking btn_back does nothing on this class unless a subclass
		/// overrides this method.
		/// </summary>
		public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo)
		{
		}
	}
}
