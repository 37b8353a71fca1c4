/*
 * Gives typed, cached access to the UI components of one screen and wires its ten buttons to
 * overridable click handlers. Each property looks up a component by its hierarchy path under
 * m_uiTrans on first read and keeps the result in a private field. The paths group the components
 * into a center area, a bottom area and a topleft area. OnCreate reads every button property,
 * which forces those lookups, then registers one handler per button. Every handler is an empty
 * virtual method, so a subclass supplies the behaviour by overriding the ones it needs.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	// auto create, dont modify, dont delete
	public class UE_ugui_fiveEleTalismanUp : UGUIBase
	{
		/// <summary>
		/// Backing field for cont_center; it stays null until the getter finds the component.
		/// </summary>
		private UEContainer _cont_center;

		/// <summary>
		/// The lookup runs only while the cached field is null. If FindUEComponent yields null,
		/// nothing is cached and the next read searches again. Every getter below follows this
		/// pattern, so each one depends on m_uiTrans being set before its first read.
		/// </summary>
		public UEContainer cont_center
		{
			get { 
				if (_cont_center == null)
				{
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}
		
		/// <summary>
		/// The title and the next two fields all sit under the wuxinglu node inside the center
		/// area.
		/// </summary>
		private UETMPText _txt_title_h50_t2;

		public UETMPText txt_title_h50_t2
		{
			get { 
				if (_txt_title_h50_t2 == null)
				{
					_txt_title_h50_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wuxinglu/title_h50_t2");
				}
				return _txt_title_h50_t2;
			}
		}
		
		private UETMPText _txt_dengji_h34_t3;

		public UETMPText txt_dengji_h34_t3
		{
			get { 
				if (_txt_dengji_h34_t3 == null)
				{
					_txt_dengji_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wuxinglu/dengji_h34_t3");
				}
				return _txt_dengji_h34_t3;
			}
		}
		
		/// <summary>
		/// Unlike its neighbours, this field is a UEText rather than a UETMPText. The getter must
		/// request the same type that is on the node at this path.
		/// </summary>
		private UEText _txt_paiming_big_num2;

		public UEText txt_paiming_big_num2
		{
			get { 
				if (_txt_paiming_big_num2 == null)
				{
					_txt_paiming_big_num2 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/wuxinglu/paiming_big_num2");
				}
				return _txt_paiming_big_num2;
			}
		}
		
		/// <summary>
		/// talismanCell1 through talismanCell4 share one child layout: a button named
		/// icon_wuxing_fu01_size140 and a text at xingji/xingji_h38_t1. Their properties differ
		/// only in their parent node and in a numeric suffix.
		/// </summary>
		private UEContainer _cont_talismanCell1;

		public UEContainer cont_talismanCell1
		{
			get { 
				if (_cont_talismanCell1 == null)
				{
					_cont_talismanCell1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/talismanCell1");
				}
				return _cont_talismanCell1;
			}
		}
		
		/// <summary>
		/// Button for the first cell. It has no suffix because it is the first property with this
		/// child name.
		/// </summary>
		private UETMPButton _btn_icon_wuxing_fu01_size140;

		public UETMPButton btn_icon_wuxing_fu01_size140
		{
			get { 
				if (_btn_icon_wuxing_fu01_size140 == null)
				{
					_btn_icon_wuxing_fu01_size140 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/talismanCell1/icon_wuxing_fu01_size140");
				}
				return _btn_icon_wuxing_fu01_size140;
			}
		}
		
		/// <summary>
		/// Text under talismanCell1/xingji. It has no suffix because it belongs to the first cell.
		/// </summary>
		private UETMPText _txt_xingji_h38_t1;

		public UETMPText txt_xingji_h38_t1
		{
			get { 
				if (_txt_xingji_h38_t1 == null)
				{
					_txt_xingji_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanCell1/xingji/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1;
			}
		}
		
		/// <summary>
		/// Second cell container. Properties for its children take the suffix _1.
		/// </summary>
		private UEContainer _cont_talismanCell2;

		public UEContainer cont_talismanCell2
		{
			get { 
				if (_cont_talismanCell2 == null)
				{
					_cont_talismanCell2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/talismanCell2");
				}
				return _cont_talismanCell2;
			}
		}
		
		/// <summary>
		/// The suffix is one less than the cell number. Here _1 resolves under talismanCell2, as
		/// the path below shows.
		/// </summary>
		private UETMPButton _btn_icon_wuxing_fu01_size140_1;

		public UETMPButton btn_icon_wuxing_fu01_size140_1
		{
			get { 
				if (_btn_icon_wuxing_fu01_size140_1 == null)
				{
					_btn_icon_wuxing_fu01_size140_1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/talismanCell2/icon_wuxing_fu01_size140");
				}
				return _btn_icon_wuxing_fu01_size140_1;
			}
		}
		
		/// <summary>
		/// The suffix _1 again points at talismanCell2, so this text belongs to the same cell as
		/// btn_icon_wuxing_fu01_size140_1.
		/// </summary>
		private UETMPText _txt_xingji_h38_t1_1;

		public UETMPText txt_xingji_h38_t1_1
		{
			get { 
				if (_txt_xingji_h38_t1_1 == null)
				{
					_txt_xingji_h38_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanCell2/xingji/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1_1;
			}
		}
		
		/// <summary>
		/// Third cell container. Properties for its children take the suffix _2.
		/// </summary>
		private UEContainer _cont_talismanCell3;

		public UEContainer cont_talismanCell3
		{
			get { 
				if (_cont_talismanCell3 == null)
				{
					_cont_talismanCell3 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/talismanCell3");
				}
				return _cont_talismanCell3;
			}
		}
		
		/// <summary>
		/// Worked case: the suffix _2 maps to talismanCell3, so this button sits at
		/// talismanCell3/icon_wuxing_fu01_size140.
		/// </summary>
		private UETMPButton _btn_icon_wuxing_fu01_size140_2;

		public UETMPButton btn_icon_wuxing_fu01_size140_2
		{
			get { 
				if (_btn_icon_wuxing_fu01_size140_2 == null)
				{
					_btn_icon_wuxing_fu01_size140_2 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/talismanCell3/icon_wuxing_fu01_size140");
				}
				return _btn_icon_wuxing_fu01_size140_2;
			}
		}
		
		/// <summary>
		/// The text for talismanCell3, paired with btn_icon_wuxing_fu01_size140_2.
		/// </summary>
		private UETMPText _txt_xingji_h38_t1_2;

		public UETMPText txt_xingji_h38_t1_2
		{
			get { 
				if (_txt_xingji_h38_t1_2 == null)
				{
					_txt_xingji_h38_t1_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanCell3/xingji/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1_2;
			}
		}
		
		/// <summary>
		/// Fourth and last cell container. Properties for its children take the suffix _3.
		/// </summary>
		private UEContainer _cont_talismanCell4;

		public UEContainer cont_talismanCell4
		{
			get { 
				if (_cont_talismanCell4 == null)
				{
					_cont_talismanCell4 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/talismanCell4");
				}
				return _cont_talismanCell4;
			}
		}
		
		/// <summary>
		/// The suffix _3 resolves under talismanCell4, the last of the four cells.
		/// </summary>
		private UETMPButton _btn_icon_wuxing_fu01_size140_3;

		public UETMPButton btn_icon_wuxing_fu01_size140_3
		{
			get { 
				if (_btn_icon_wuxing_fu01_size140_3 == null)
				{
					_btn_icon_wuxing_fu01_size140_3 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/talismanCell4/icon_wuxing_fu01_size140");
				}
				return _btn_icon_wuxing_fu01_size140_3;
			}
		}
		
		/// <summary>
		/// The text for talismanCell4, paired with btn_icon_wuxing_fu01_size140_3.
		/// </summary>
		private UETMPText _txt_xingji_h38_t1_3;

		public UETMPText txt_xingji_h38_t1_3
		{
			get { 
				if (_txt_xingji_h38_t1_3 == null)
				{
					_txt_xingji_h38_t1_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanCell4/xingji/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1_3;
			}
		}
		
		/// <summary>
		/// The talismanshuxing02 group has four members: three under list_shuxingzhi (two texts and
		/// an image) and one directly under talismanshuxing02.
		/// </summary>
		private UETMPText _txt_gongjili01_h34_t2;

		public UETMPText txt_gongjili01_h34_t2
		{
			get { 
				if (_txt_gongjili01_h34_t2 == null)
				{
					_txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanshuxing02/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2;
			}
		}
		
		private UETMPText _txt_gongji_h30_t2;

		public UETMPText txt_gongji_h30_t2
		{
			get { 
				if (_txt_gongji_h30_t2 == null)
				{
					_txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanshuxing02/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2;
			}
		}
		
		/// <summary>
		/// The image shares the list_shuxingzhi parent with the two texts before it.
		/// </summary>
		private UEImage _img_cmn_icon_shuxing_gongji;

		public UEImage img_cmn_icon_shuxing_gongji
		{
			get { 
				if (_img_cmn_icon_shuxing_gongji == null)
				{
					_img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/talismanshuxing02/list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji;
			}
		}
		
		/// <summary>
		/// This text sits directly under talismanshuxing02, not inside list_shuxingzhi. Moving it
		/// in the hierarchy means changing this path.
		/// </summary>
		private UETMPText _txt_gongjili02_h34_t2;

		public UETMPText txt_gongjili02_h34_t2
		{
			get { 
				if (_txt_gongjili02_h34_t2 == null)
				{
					_txt_gongjili02_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanshuxing02/gongjili02_h34_t2");
				}
				return _txt_gongjili02_h34_t2;
			}
		}
		
		/// <summary>
		/// The talismanshuxing03 group repeats the child names of talismanshuxing02. Its properties
		/// therefore carry the suffix _1, and each path names talismanshuxing03.
		/// </summary>
		private UETMPText _txt_gongjili01_h34_t2_1;

		public UETMPText txt_gongjili01_h34_t2_1
		{
			get { 
				if (_txt_gongjili01_h34_t2_1 == null)
				{
					_txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanshuxing03/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_1;
			}
		}
		
		private UETMPText _txt_gongji_h30_t2_1;

		public UETMPText txt_gongji_h30_t2_1
		{
			get { 
				if (_txt_gongji_h30_t2_1 == null)
				{
					_txt_gongji_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanshuxing03/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_1;
			}
		}
		
		/// <summary>
		/// The image in the talismanshuxing03 list, the counterpart of img_cmn_icon_shuxing_gongji.
		/// </summary>
		private UEImage _img_cmn_icon_shuxing_gongji_1;

		public UEImage img_cmn_icon_shuxing_gongji_1
		{
			get { 
				if (_img_cmn_icon_shuxing_gongji_1 == null)
				{
					_img_cmn_icon_shuxing_gongji_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/talismanshuxing03/list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji_1;
			}
		}
		
		/// <summary>
		/// Like its counterpart in the 02 group, this text is a direct child of talismanshuxing03.
		/// </summary>
		private UETMPText _txt_gongjili02_h34_t2_1;

		public UETMPText txt_gongjili02_h34_t2_1
		{
			get { 
				if (_txt_gongjili02_h34_t2_1 == null)
				{
					_txt_gongjili02_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/talismanshuxing03/gongjili02_h34_t2");
				}
				return _txt_gongjili02_h34_t2_1;
			}
		}
		
		/// <summary>
		/// The zhushuxing group uses its own child names with a zhu prefix. Its properties need no
		/// suffix because none of them clash with the earlier groups.
		/// </summary>
		private UEContainer _cont_zhushuxing;

		public UEContainer cont_zhushuxing
		{
			get { 
				if (_cont_zhushuxing == null)
				{
					_cont_zhushuxing = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/zhushuxing");
				}
				return _cont_zhushuxing;
			}
		}
		
		private UETMPText _txt_zhugongjili01_h34_t2;

		public UETMPText txt_zhugongjili01_h34_t2
		{
			get { 
				if (_txt_zhugongjili01_h34_t2 == null)
				{
					_txt_zhugongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/zhushuxing/list_shuxingzhi/zhugongjili01_h34_t2");
				}
				return _txt_zhugongjili01_h34_t2;
			}
		}
		
		private UETMPText _txt_zhugongji_h30_t2;

		public UETMPText txt_zhugongji_h30_t2
		{
			get { 
				if (_txt_zhugongji_h30_t2 == null)
				{
					_txt_zhugongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/zhushuxing/list_shuxingzhi/zhugongji_h30_t2");
				}
				return _txt_zhugongji_h30_t2;
			}
		}
		
		/// <summary>
		/// The image sits inside zhushuxing/list_shuxingzhi, beside the two texts before it.
		/// </summary>
		private UEImage _img_zhucmn_icon_shuxing_gongji;

		public UEImage img_zhucmn_icon_shuxing_gongji
		{
			get { 
				if (_img_zhucmn_icon_shuxing_gongji == null)
				{
					_img_zhucmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zhushuxing/list_shuxingzhi/zhucmn_icon_shuxing_gongji");
				}
				return _img_zhucmn_icon_shuxing_gongji;
			}
		}
		
		/// <summary>
		/// A direct child of zhushuxing, outside its list.
		/// </summary>
		private UETMPText _txt_zhushuxing01_h34_t2;

		public UETMPText txt_zhushuxing01_h34_t2
		{
			get { 
				if (_txt_zhushuxing01_h34_t2 == null)
				{
					_txt_zhushuxing01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/zhushuxing/zhushuxing01_h34_t2");
				}
				return _txt_zhushuxing01_h34_t2;
			}
		}
		
		/// <summary>
		/// The last center-area component, a button. OnCreate wires it to On_ClickBtn_xinxi.
		/// </summary>
		private UETMPButton _btn_xinxi;

		public UETMPButton btn_xinxi
		{
			get { 
				if (_btn_xinxi == null)
				{
					_btn_xinxi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/xinxi");
				}
				return _btn_xinxi;
			}
		}
		
		/// <summary>
		/// From here on, the paths leave the center area for the bottom area.
		/// </summary>
		private UETMPText _txt_tishi_h28_t2;

		public UETMPText txt_tishi_h28_t2
		{
			get { 
				if (_txt_tishi_h28_t2 == null)
				{
					_txt_tishi_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/tishi_h28_t2");
				}
				return _txt_tishi_h28_t2;
			}
		}
		
		private UETMPText _txt_xingji_h30_t2;

		public UETMPText txt_xingji_h30_t2
		{
			get { 
				if (_txt_xingji_h30_t2 == null)
				{
					_txt_xingji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/xingji_h30_t2");
				}
				return _txt_xingji_h30_t2;
			}
		}
		
		/// <summary>
		/// Bottom-area button, wired to On_ClickBtn_BTN_zuanyan.
		/// </summary>
		private UETMPButton _btn_BTN_zuanyan;

		public UETMPButton btn_BTN_zuanyan
		{
			get { 
				if (_btn_BTN_zuanyan == null)
				{
					_btn_BTN_zuanyan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/BTN_zuanyan");
				}
				return _btn_BTN_zuanyan;
			}
		}
		
		/// <summary>
		/// The consum container holds two entries, xiaohaoxinxi01 and xiaohaoxinxi02. Each entry
		/// has one text and one button.
		/// </summary>
		private UEContainer _cont_consum;

		public UEContainer cont_consum
		{
			get { 
				if (_cont_consum == null)
				{
					_cont_consum = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/consum");
				}
				return _cont_consum;
			}
		}
		
		private UEContainer _cont_xiaohaoxinxi01;

		public UEContainer cont_xiaohaoxinxi01
		{
			get { 
				if (_cont_xiaohaoxinxi01 == null)
				{
					_cont_xiaohaoxinxi01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/consum/xiaohaoxinxi01");
				}
				return _cont_xiaohaoxinxi01;
			}
		}
		
		/// <summary>
		/// The text name itself ends in _1, matching its parent xiaohaoxinxi01, so the property
		/// carries that name as is.
		/// </summary>
		private UETMPText _txt_shuzhi_h30_t2_1;

		public UETMPText txt_shuzhi_h30_t2_1
		{
			get { 
				if (_txt_shuzhi_h30_t2_1 == null)
				{
					_txt_shuzhi_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/consum/xiaohaoxinxi01/shuzhi_h30_t2_1");
				}
				return _txt_shuzhi_h30_t2_1;
			}
		}
		
		/// <summary>
		/// The button node is named 7_1 under xiaohaoxinxi01. It is wired to On_ClickBtn_7_1.
		/// </summary>
		private UETMPButton _btn_7_1;

		public UETMPButton btn_7_1
		{
			get { 
				if (_btn_7_1 == null)
				{
					_btn_7_1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/consum/xiaohaoxinxi01/7_1");
				}
				return _btn_7_1;
			}
		}
		
		private UEContainer _cont_xiaohaoxinxi02;

		public UEContainer cont_xiaohaoxinxi02
		{
			get { 
				if (_cont_xiaohaoxinxi02 == null)
				{
					_cont_xiaohaoxinxi02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/consum/xiaohaoxinxi02");
				}
				return _cont_xiaohaoxinxi02;
			}
		}
		
		/// <summary>
		/// The text in the second entry. Its node name ends in _2, matching xiaohaoxinxi02.
		/// </summary>
		private UETMPText _txt_shuzhi_h30_t2_2;

		public UETMPText txt_shuzhi_h30_t2_2
		{
			get { 
				if (_txt_shuzhi_h30_t2_2 == null)
				{
					_txt_shuzhi_h30_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/consum/xiaohaoxinxi02/shuzhi_h30_t2_2");
				}
				return _txt_shuzhi_h30_t2_2;
			}
		}
		
		/// <summary>
		/// The button node 7_2 in the second entry, wired to On_ClickBtn_7_2.
		/// </summary>
		private UETMPButton _btn_7_2;

		public UETMPButton btn_7_2
		{
			get { 
				if (_btn_7_2 == null)
				{
					_btn_7_2 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/consum/xiaohaoxinxi02/7_2");
				}
				return _btn_7_2;
			}
		}
		
		/// <summary>
		/// A sibling of consum under the bottom area, not inside either entry.
		/// </summary>
		private UETMPButton _btn_BTN_Max;

		public UETMPButton btn_BTN_Max
		{
			get { 
				if (_btn_BTN_Max == null)
				{
					_btn_BTN_Max = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/BTN_Max");
				}
				return _btn_BTN_Max;
			}
		}
		
		/// <summary>
		/// Top-left area: a back button and a title text.
		/// </summary>
		private UETMPButton _btn_back;

		public UETMPButton btn_back
		{
			get { 
				if (_btn_back == null)
				{
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}
		
		private UETMPText _txt_title_s48_t4;

		public UETMPText txt_title_s48_t4
		{
			get { 
				if (_txt_title_s48_t4 == null)
				{
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
				}
				return _txt_title_s48_t4;
			}
		}
		
		/// <summary>
		/// Runs base.OnCreate first, then reads each of the ten button properties, which performs
		/// its lookup at this point. Each button gets one handler. The method returns true whatever
		/// base.OnCreate returned. Buttons are wired in the order the properties are declared.
		/// </summary>
		protected override bool OnCreate ()
		{
			base.OnCreate ();
			btn_icon_wuxing_fu01_size140.AddClickAction(On_ClickBtn_icon_wuxing_fu01_size140);
			btn_icon_wuxing_fu01_size140_1.AddClickAction(On_ClickBtn_icon_wuxing_fu01_size140_1);
			btn_icon_wuxing_fu01_size140_2.AddClickAction(On_ClickBtn_icon_wuxing_fu01_size140_2);
			btn_icon_wuxing_fu01_size140_3.AddClickAction(On_ClickBtn_icon_wuxing_fu01_size140_3);
			btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
			btn_BTN_zuanyan.AddClickAction(On_ClickBtn_BTN_zuanyan);
			btn_7_1.AddClickAction(On_ClickBtn_7_1);
			btn_7_2.AddClickAction(On_ClickBtn_7_2);
			btn_BTN_Max.AddClickAction(On_ClickBtn_BTN_Max);
			btn_back.AddClickAction(On_ClickBtn_back);
			return true;
		}
		
		/// <summary>
		/// Each handler is empty here. Because the delegate is built from a virtual method, a
		/// subclass override is the code that actually runs on click. This one belongs to the
		/// talismanCell1 button.
		/// </summary>
		public virtual void On_ClickBtn_icon_wuxing_fu01_size140(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for the talismanCell2 button.
		/// </summary>
		public virtual void On_ClickBtn_icon_wuxing_fu01_size140_1(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for the talismanCell3 button.
		/// </summary>
		public virtual void On_ClickBtn_icon_wuxing_fu01_size140_2(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for the talismanCell4 button.
		/// </summary>
		public virtual void On_ClickBtn_icon_wuxing_fu01_size140_3(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for btn_xinxi in the center area.
		/// </summary>
		public virtual void On_ClickBtn_xinxi(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for BTN_zuanyan in the bottom area.
		/// </summary>
		public virtual void On_ClickBtn_BTN_zuanyan(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for the 7_1 button inside xiaohaoxinxi01.
		/// </summary>
		public virtual void On_ClickBtn_7_1(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for the 7_2 button inside xiaohaoxinxi02.
		/// </summary>
		public virtual void On_ClickBtn_7_2(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for BTN_Max, the sibling of consum.
		/// </summary>
		public virtual void On_ClickBtn_BTN_Max(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Registered for the back button in the top-left area. It does nothing unless a subclass
		/// overrides it.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}
		
	}
}
