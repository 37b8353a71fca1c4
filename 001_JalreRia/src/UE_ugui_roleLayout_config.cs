/*
 * Declares a UI view class that finds its child widgets by fixed hierarchy paths under m_uiTrans
 * and binds eight of them to virtual handler methods. Each widget is exposed through a read-only
 * property that runs the lookup the first time it is read and caches the result in a matching
 * private field. OnCreate reads the eight interactive controls (seven buttons and one toggle),
 * which resolves them, and attaches a handler to each. Every handler here has an empty body, so
 * clicks do nothing until a derived class overrides them. The other widgets are resolved only when
 * some caller first reads their property.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{ 
	/// <summary>
	/// Inherits from UGUIBase, which supplies m_uiTrans (the root transform that every lookup path
	/// starts from) and the virtual OnCreate that this class overrides.
	/// </summary>
	public class UE_ugui_roleLayout_config : UGUIBase
	{
		/// <summary>
		/// Backing fields start as null and are filled by their properties on first access; code
		/// should read the properties, because reading a field directly skips the lookup and may
		/// see null.
		/// </summary>
		private UEGUI.UEContainer _cont_safetyarea;
		private UEGUI.UEContainer _cont_topleft;
		private UEGUI.UEImage _img_common_title_di;
		private UEGUI.UETMPButton _btn_back;
		private UEGUI.UETMPText _txt_title_s48;
		private UEGUI.UEContainer _cont_center;
		/// <summary>
		/// Only the container itself is exposed for juesezhenweixinxi1; no property in this class
		/// reaches any of its children.
		/// </summary>
		private UEGUI.UEContainer _cont_juesezhenweixinxi1;
		private UEGUI.UEContainer _cont_juesezhenweixinxi2;
		/// <summary>
		/// The fields from here down to _txt_name_h30 all point into the juesezhenweixinxi2
		/// subtree.
		/// </summary>
		private UEGUI.UETMPButton _btn_yaoqing;
		private UEGUI.UEImage _img_zhanlidi;
		private UEGUI.UETMPText _txt_4400000;
		private UEGUI.UEImage _img_icon_zhanli;
		private UEGUI.UEImage _img_xinxidi;
		private UEGUI.UEImage _img_huo_big;
		/// <summary>
		/// Star images come in pairs: xingN is a direct child of xingji80, and xing0(N+1) is nested
		/// inside xingN, so the child's digit is always one higher than its parent's.
		/// </summary>
		private UEGUI.UEImage _img_xing0;
		private UEGUI.UEImage _img_xing01;
		private UEGUI.UEImage _img_xing1;
		private UEGUI.UEImage _img_xing02;
		private UEGUI.UEImage _img_xing2;
		private UEGUI.UEImage _img_xing03;
		private UEGUI.UEImage _img_xing3;
		private UEGUI.UEImage _img_xing04;
		private UEGUI.UEImage _img_xing4;
		private UEGUI.UEImage _img_xing05;
		private UEGUI.UEImage _img_xing5;
		private UEGUI.UEImage _img_xing06;
		private UEGUI.UETMPText _txt_name_h30;
		private UEGUI.UEContainer _cont_juesezhenweixinxi3;
		/// <summary>
		/// Fields ending in _1 mirror the unsuffixed set but resolve under juesezhenweixinxi3
		/// instead of juesezhenweixinxi2; the hierarchy paths below the container are identical.
		/// </summary>
		private UEGUI.UETMPButton _btn_yaoqing_1;
		private UEGUI.UEImage _img_zhanlidi_1;
		private UEGUI.UETMPText _txt_4400000_1;
		private UEGUI.UEImage _img_icon_zhanli_1;
		private UEGUI.UEImage _img_xinxidi_1;
		private UEGUI.UEImage _img_huo_big_1;
		private UEGUI.UEImage _img_xing0_1;
		private UEGUI.UEImage _img_xing01_1;
		private UEGUI.UEImage _img_xing1_1;
		private UEGUI.UEImage _img_xing02_1;
		private UEGUI.UEImage _img_xing2_1;
		private UEGUI.UEImage _img_xing03_1;
		private UEGUI.UEImage _img_xing3_1;
		private UEGUI.UEImage _img_xing04_1;
		private UEGUI.UEImage _img_xing4_1;
		private UEGUI.UEImage _img_xing05_1;
		private UEGUI.UEImage _img_xing5_1;
		private UEGUI.UEImage _img_xing06_1;
		private UEGUI.UETMPText _txt_name_h30_1;
		private UEGUI.UETMPButton _btn_leftjiantou;
		private UEGUI.UETMPButton _btn_rightjiantou;
		private UEGUI.UEContainer _cont_topright;
		/// <summary>
		/// These four fields point into safetyarea/topright/zongzhanli, apart from the toggle,
		/// which sits under topright/Dropdown.
		/// </summary>
		private UEGUI.UEImage _img_di;
		private UEGUI.UEImage _img_zhanlidi01;
		private UEGUI.UETMPText _txt_shuzhi_h40;
		private UEGUI.UETMPText _txt_zhanli_h38;
		private UEGUI.UEToggle _tog_DropdownItem;
		private UEGUI.UEContainer _cont_bottomright;
		/// <summary>
		/// The bottom-right group holds two buttons, and each one has its own child named Text.
		/// </summary>
		private UEGUI.UETMPButton _btn_qiyong;
		private UEGUI.UETMPText _txt_Text;
		private UEGUI.UETMPButton _btn_yiqiyong;
		private UEGUI.UETMPText _txt_Text_1;

		/// <summary>
		/// Every property follows the same pattern: if the cached field is null, look the component
		/// up by path under m_uiTrans, store it, then return the field.
		/// </summary>
		public UEGUI.UEContainer cont_safetyarea
		{
			get
			{
				if (_cont_safetyarea == null)
				{
					// Paths are relative to m_uiTrans, so "safetyarea" is a direct child of the
					// root; if the lookup returns null, the field stays null and the next read
					// searches again.
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
				}
				return _cont_safetyarea;
			}
		}
		public UEGUI.UEContainer cont_topleft
		{
			get
			{
				if (_cont_topleft == null)
				{
					// Nested paths follow the hierarchy one level per segment, so topleft must
					// stay a child of safetyarea or this lookup changes.
					_cont_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft");
				}
				return _cont_topleft;
			}
		}
		public UEGUI.UEImage img_common_title_di
		{
			get
			{
				if (_img_common_title_di == null)
				{
					_img_common_title_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/common_title_di");
				}
				return _img_common_title_di;
			}
		}
		public UEGUI.UETMPButton btn_back
		{
			get
			{
				if (_btn_back == null)
				{
					_btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}
		public UEGUI.UETMPText txt_title_s48
		{
			get
			{
				if (_txt_title_s48 == null)
				{
					_txt_title_s48 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48");
				}
				return _txt_title_s48;
			}
		}
		public UEGUI.UEContainer cont_center
		{
			get
			{
				if (_cont_center == null)
				{
					_cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}
		public UEGUI.UEContainer cont_juesezhenweixinxi1
		{
			get
			{
				if (_cont_juesezhenweixinxi1 == null)
				{
					// The two containers juesezhenweixinxi2 and juesezhenweixinxi3 have parallel
					// subtrees, so a rename inside one should be repeated in the other and in both
					// sets of paths.
					_cont_juesezhenweixinxi1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/juesezhenweixinxi1");
				}
				return _cont_juesezhenweixinxi1;
			}
		}
		public UEGUI.UEContainer cont_juesezhenweixinxi2
		{
			get
			{
				if (_cont_juesezhenweixinxi2 == null)
				{
					_cont_juesezhenweixinxi2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/juesezhenweixinxi2");
				}
				return _cont_juesezhenweixinxi2;
			}
		}
		public UEGUI.UETMPButton btn_yaoqing
		{
			get
			{
				if (_btn_yaoqing == null)
				{
					// The button named yaoqing inside juesezhenweixinxi2; btn_yaoqing_1 finds the
					// same-named button inside juesezhenweixinxi3.
					_btn_yaoqing = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/juesezhenweixinxi2/yaoqing");
				}
				return _btn_yaoqing;
			}
		}
		public UEGUI.UEImage img_zhanlidi
		{
			get
			{
				if (_img_zhanlidi == null)
				{
					_img_zhanlidi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/zhanli/zhanlidi");
				}
				return _img_zhanlidi;
			}
		}
		public UEGUI.UETMPText txt_4400000
		{
			get
			{
				if (_txt_4400000 == null)
				{
					// Here "4400000" is only the name of the hierarchy node being looked up; the
					// code does not read or set its text.
					_txt_4400000 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/juesezhenweixinxi2/xinxi/zhanli/4400000");
				}
				return _txt_4400000;
			}
		}
		public UEGUI.UEImage img_icon_zhanli
		{
			get
			{
				if (_img_icon_zhanli == null)
				{
					_img_icon_zhanli = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/zhanli/icon_zhanli");
				}
				return _img_icon_zhanli;
			}
		}
		public UEGUI.UEImage img_xinxidi
		{
			get
			{
				if (_img_xinxidi == null)
				{
					_img_xinxidi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xinxidi");
				}
				return _img_xinxidi;
			}
		}
		public UEGUI.UEImage img_huo_big
		{
			get
			{
				if (_img_huo_big == null)
				{
					// Of the wuxing_big group, only the huo_big image has a property.
					_img_huo_big = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/wuxing_big/huo_big");
				}
				return _img_huo_big;
			}
		}
		public UEGUI.UEImage img_xing0
		{
			get
			{
				if (_img_xing0 == null)
				{
					_img_xing0 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing0");
				}
				return _img_xing0;
			}
		}
		public UEGUI.UEImage img_xing01
		{
			get
			{
				if (_img_xing01 == null)
				{
					// Example of the digit offset: xing01 is found at xingji80/xing0/xing01, so it
					// is reached through xing0 rather than directly under xingji80.
					_img_xing01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing0/xing01");
				}
				return _img_xing01;
			}
		}
		public UEGUI.UEImage img_xing1
		{
			get
			{
				if (_img_xing1 == null)
				{
					_img_xing1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing1");
				}
				return _img_xing1;
			}
		}
		public UEGUI.UEImage img_xing02
		{
			get
			{
				if (_img_xing02 == null)
				{
					_img_xing02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing1/xing02");
				}
				return _img_xing02;
			}
		}
		public UEGUI.UEImage img_xing2
		{
			get
			{
				if (_img_xing2 == null)
				{
					_img_xing2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing2");
				}
				return _img_xing2;
			}
		}
		public UEGUI.UEImage img_xing03
		{
			get
			{
				if (_img_xing03 == null)
				{
					_img_xing03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing2/xing03");
				}
				return _img_xing03;
			}
		}
		public UEGUI.UEImage img_xing3
		{
			get
			{
				if (_img_xing3 == null)
				{
					_img_xing3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing3");
				}
				return _img_xing3;
			}
		}
		public UEGUI.UEImage img_xing04
		{
			get
			{
				if (_img_xing04 == null)
				{
					_img_xing04 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing3/xing04");
				}
				return _img_xing04;
			}
		}
		public UEGUI.UEImage img_xing4
		{
			get
			{
				if (_img_xing4 == null)
				{
					_img_xing4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing4");
				}
				return _img_xing4;
			}
		}
		public UEGUI.UEImage img_xing05
		{
			get
			{
				if (_img_xing05 == null)
				{
					_img_xing05 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing4/xing05");
				}
				return _img_xing05;
			}
		}
		public UEGUI.UEImage img_xing5
		{
			get
			{
				if (_img_xing5 == null)
				{
					// xing5 is the last of the six direct star children (xing0 through xing5)
					// under xingji80.
					_img_xing5 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing5");
				}
				return _img_xing5;
			}
		}
		public UEGUI.UEImage img_xing06
		{
			get
			{
				if (_img_xing06 == null)
				{
					// The last pair in the sequence: xing06 nested inside xing5.
					_img_xing06 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi2/xinxi/xingji80/xing5/xing06");
				}
				return _img_xing06;
			}
		}
		public UEGUI.UETMPText txt_name_h30
		{
			get
			{
				if (_txt_name_h30 == null)
				{
					_txt_name_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/juesezhenweixinxi2/xinxi/name_h30");
				}
				return _txt_name_h30;
			}
		}
		public UEGUI.UEContainer cont_juesezhenweixinxi3
		{
			get
			{
				if (_cont_juesezhenweixinxi3 == null)
				{
					// Root of the second information block; every property whose name ends in _1,
					// from btn_yaoqing_1 through txt_name_h30_1, resolves beneath this node.
					_cont_juesezhenweixinxi3 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/juesezhenweixinxi3");
				}
				return _cont_juesezhenweixinxi3;
			}
		}
		public UEGUI.UETMPButton btn_yaoqing_1
		{
			get
			{
				if (_btn_yaoqing_1 == null)
				{
					// Same relative path ("yaoqing") as btn_yaoqing; the two differ only in the
					// parent container, so the suffix is what tells them apart in code.
					_btn_yaoqing_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/juesezhenweixinxi3/yaoqing");
				}
				return _btn_yaoqing_1;
			}
		}
		public UEGUI.UEImage img_zhanlidi_1
		{
			get
			{
				if (_img_zhanlidi_1 == null)
				{
					_img_zhanlidi_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/zhanli/zhanlidi");
				}
				return _img_zhanlidi_1;
			}
		}
		public UEGUI.UETMPText txt_4400000_1
		{
			get
			{
				if (_txt_4400000_1 == null)
				{
					// Mirrors txt_4400000, with the lookup rooted at juesezhenweixinxi3.
					_txt_4400000_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/juesezhenweixinxi3/xinxi/zhanli/4400000");
				}
				return _txt_4400000_1;
			}
		}
		public UEGUI.UEImage img_icon_zhanli_1
		{
			get
			{
				if (_img_icon_zhanli_1 == null)
				{
					_img_icon_zhanli_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/zhanli/icon_zhanli");
				}
				return _img_icon_zhanli_1;
			}
		}
		public UEGUI.UEImage img_xinxidi_1
		{
			get
			{
				if (_img_xinxidi_1 == null)
				{
					_img_xinxidi_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xinxidi");
				}
				return _img_xinxidi_1;
			}
		}
		public UEGUI.UEImage img_huo_big_1
		{
			get
			{
				if (_img_huo_big_1 == null)
				{
					_img_huo_big_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/wuxing_big/huo_big");
				}
				return _img_huo_big_1;
			}
		}
		public UEGUI.UEImage img_xing0_1
		{
			get
			{
				if (_img_xing0_1 == null)
				{
					_img_xing0_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing0");
				}
				return _img_xing0_1;
			}
		}
		public UEGUI.UEImage img_xing01_1
		{
			get
			{
				if (_img_xing01_1 == null)
				{
					_img_xing01_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing0/xing01");
				}
				return _img_xing01_1;
			}
		}
		public UEGUI.UEImage img_xing1_1
		{
			get
			{
				if (_img_xing1_1 == null)
				{
					_img_xing1_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing1");
				}
				return _img_xing1_1;
			}
		}
		public UEGUI.UEImage img_xing02_1
		{
			get
			{
				if (_img_xing02_1 == null)
				{
					_img_xing02_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing1/xing02");
				}
				return _img_xing02_1;
			}
		}
		public UEGUI.UEImage img_xing2_1
		{
			get
			{
				if (_img_xing2_1 == null)
				{
					_img_xing2_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing2");
				}
				return _img_xing2_1;
			}
		}
		public UEGUI.UEImage img_xing03_1
		{
			get
			{
				if (_img_xing03_1 == null)
				{
					_img_xing03_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing2/xing03");
				}
				return _img_xing03_1;
			}
		}
		public UEGUI.UEImage img_xing3_1
		{
			get
			{
				if (_img_xing3_1 == null)
				{
					_img_xing3_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing3");
				}
				return _img_xing3_1;
			}
		}
		public UEGUI.UEImage img_xing04_1
		{
			get
			{
				if (_img_xing04_1 == null)
				{
					_img_xing04_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing3/xing04");
				}
				return _img_xing04_1;
			}
		}
		public UEGUI.UEImage img_xing4_1
		{
			get
			{
				if (_img_xing4_1 == null)
				{
					_img_xing4_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing4");
				}
				return _img_xing4_1;
			}
		}
		public UEGUI.UEImage img_xing05_1
		{
			get
			{
				if (_img_xing05_1 == null)
				{
					_img_xing05_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing4/xing05");
				}
				return _img_xing05_1;
			}
		}
		public UEGUI.UEImage img_xing5_1
		{
			get
			{
				if (_img_xing5_1 == null)
				{
					_img_xing5_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing5");
				}
				return _img_xing5_1;
			}
		}
		public UEGUI.UEImage img_xing06_1
		{
			get
			{
				if (_img_xing06_1 == null)
				{
					_img_xing06_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/juesezhenweixinxi3/xinxi/xingji80/xing5/xing06");
				}
				return _img_xing06_1;
			}
		}
		public UEGUI.UETMPText txt_name_h30_1
		{
			get
			{
				if (_txt_name_h30_1 == null)
				{
					// Mirrors txt_name_h30; both paths end in xinxi/name_h30 and differ only in
					// the container segment.
					_txt_name_h30_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/juesezhenweixinxi3/xinxi/name_h30");
				}
				return _txt_name_h30_1;
			}
		}
		public UEGUI.UETMPButton btn_leftjiantou
		{
			get
			{
				if (_btn_leftjiantou == null)
				{
					// The left and right buttons sit directly under center, beside the information
					// containers rather than inside them.
					_btn_leftjiantou = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/leftjiantou");
				}
				return _btn_leftjiantou;
			}
		}
		public UEGUI.UETMPButton btn_rightjiantou
		{
			get
			{
				if (_btn_rightjiantou == null)
				{
					_btn_rightjiantou = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/rightjiantou");
				}
				return _btn_rightjiantou;
			}
		}
		public UEGUI.UEContainer cont_topright
		{
			get
			{
				if (_cont_topright == null)
				{
					_cont_topright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topright");
				}
				return _cont_topright;
			}
		}
		public UEGUI.UEImage img_di
		{
			get
			{
				if (_img_di == null)
				{
					// zongzhanli has no property of its own; only the children di, zhanlidi01,
					// shuzhi_h40 and zhanli_h38 are exposed.
					_img_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topright/zongzhanli/di");
				}
				return _img_di;
			}
		}
		public UEGUI.UEImage img_zhanlidi01
		{
			get
			{
				if (_img_zhanlidi01 == null)
				{
					_img_zhanlidi01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topright/zongzhanli/zhanlidi01");
				}
				return _img_zhanlidi01;
			}
		}
		public UEGUI.UETMPText txt_shuzhi_h40
		{
			get
			{
				if (_txt_shuzhi_h40 == null)
				{
					_txt_shuzhi_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topright/zongzhanli/shuzhi_h40");
				}
				return _txt_shuzhi_h40;
			}
		}
		public UEGUI.UETMPText txt_zhanli_h38
		{
			get
			{
				if (_txt_zhanli_h38 == null)
				{
					_txt_zhanli_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topright/zongzhanli/zhanli_h38");
				}
				return _txt_zhanli_h38;
			}
		}
		public UEGUI.UEToggle tog_DropdownItem
		{
			get
			{
				if (_tog_DropdownItem == null)
				{
					// The longest path in the class; it binds the single toggle found at
					// .../Content/DropdownItem, so moving that node anywhere in the Dropdown chain
					// breaks this lookup.
					_tog_DropdownItem = m_uiTrans.FindUEComponent<UEGUI.UEToggle>("safetyarea/topright/Dropdown/ScrollView/Viewport/Content/DropdownItem");
				}
				return _tog_DropdownItem;
			}
		}
		public UEGUI.UEContainer cont_bottomright
		{
			get
			{
				if (_cont_bottomright == null)
				{
					_cont_bottomright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright");
				}
				return _cont_bottomright;
			}
		}
		public UEGUI.UETMPButton btn_qiyong
		{
			get
			{
				if (_btn_qiyong == null)
				{
					_btn_qiyong = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/qiyong");
				}
				return _btn_qiyong;
			}
		}
		public UEGUI.UETMPText txt_Text
		{
			get
			{
				if (_txt_Text == null)
				{
					// Both bottom-right children are named Text, so the path prefix (qiyong or
					// yiqiyong) and the _1 suffix are what separate txt_Text from txt_Text_1.
					_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/qiyong/Text");
				}
				return _txt_Text;
			}
		}
		public UEGUI.UETMPButton btn_yiqiyong
		{
			get
			{
				if (_btn_yiqiyong == null)
				{
					_btn_yiqiyong = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/yiqiyong");
				}
				return _btn_yiqiyong;
			}
		}
		public UEGUI.UETMPText txt_Text_1
		{
			get
			{
				if (_txt_Text_1 == null)
				{
					// The Text child of yiqiyong, resolved the same way as txt_Text but under the
					// other button.
					_txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/yiqiyong/Text");
				}
				return _txt_Text_1;
			}
		}

		/// <summary>
		/// Runs the base creation step, then wires the interactive controls; returns true without
		/// checking the base result.
		/// </summary>
		protected override bool OnCreate()
		{
			// The base call comes before any property access.
			base.OnCreate();

			// Reading each property here forces its lookup, so these eight controls are resolved
			// during creation, while all other widgets wait until first use.
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_yaoqing.AddClickAction(On_ClickBtn_yaoqing);
			// btn_yaoqing_1 gets its own handler, so the two yaoqing buttons can be told apart
			// without inspecting the GameObject argument.
			btn_yaoqing_1.AddClickAction(On_ClickBtn_yaoqing_1);
			btn_leftjiantou.AddClickAction(On_ClickBtn_leftjiantou);
			btn_rightjiantou.AddClickAction(On_ClickBtn_rightjiantou);
			// The toggle is bound with AddToggleAction and its handler takes a bool, unlike the
			// buttons, whose handlers take a GameObject.
			tog_DropdownItem.AddToggleAction(On_tog_DropdownItem);
			btn_qiyong.AddClickAction(On_ClickBtn_qiyong);
			btn_yiqiyong.AddClickAction(On_ClickBtn_yiqiyong);
			// The return value is fixed at true whatever the base OnCreate returned.
			return true;
		}

		/// <summary>
		/// Handlers are virtual and empty here; a derived class overrides them to act, and the
		/// GameObject parameter lets one override serve several buttons.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_yaoqing(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_yaoqing_1(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_leftjiantou(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_rightjiantou(GameObject btnGo)
		{
		}
		/// <summary>
		/// Takes the toggle's new bool value instead of a GameObject, matching the AddToggleAction
		/// binding in OnCreate.
		/// </summary>
		public virtual void On_tog_DropdownItem(bool value)
		{
		}
		/// <summary>
		/// Click handler for qiyong, attached in OnCreate; it has no body here.
		/// </summary>
		public virtual void On_ClickBtn_qiyong(GameObject btnGo)
		{
		}
		/// <summary>
		/// Click handler for yiqiyong, attached last in OnCreate; it also has no body here.
		/// </summary>
		public virtual void On_ClickBtn_yiqiyong(GameObject btnGo)
		{
		}

		
	}
}
