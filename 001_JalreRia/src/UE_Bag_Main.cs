/*
 * Binds the widgets of a bag screen by hierarchy path and sends their clicks to handlers that
 * derived classes can override. Each public property finds one node below m_uiTrans on its first
 * read and caches it in its private field, so later reads skip the search. OnCreate runs the base
 * setup, then reads every button property, which resolves that button, and attaches a click
 * handler to it. Every handler here is an empty virtual method, so clicks do nothing until a
 * derived class overrides them. The containers, images and texts are only exposed; this class
 * never fills or toggles them.
 */
namespace JalreRia
{
	public class UE_Bag_Main : UGUIBase
	{
		/// <summary>
		/// Each backing field starts null and is filled by its property's first read. The fill
		/// depends on a null test, so a search that finds nothing leaves the field null and runs
		/// again on every later read.
		/// </summary>
		private UEGUI.UEContainer _cont_topleft;
		public UEGUI.UEContainer cont_topleft
		{
			get
			{
				// Every path is relative to m_uiTrans, so m_uiTrans must be assigned before any of
				// these properties is first read.
				if(_cont_topleft == null)
				{
					_cont_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft");
				}
				return _cont_topleft;
			}
		}
		/// <summary>
		/// This node is kept as a plain Transform rather than a UEGUI component. It is the parent
		/// of every tab button path below, which all begin with safetyarea/left/zuoqieye/.
		/// </summary>
		private UnityEngine.Transform _cont_zuoqieye;
		public UnityEngine.Transform cont_zuoqieye
		{
			get
			{
				// Transform.Find returns null when the path is missing. The comparison above uses
				// Unity's overloaded ==, so a destroyed Transform also counts as null and triggers
				// a new search.
				if(_cont_zuoqieye == null)
				{
					_cont_zuoqieye = m_uiTrans.Find("safetyarea/left/zuoqieye");
				}
				return _cont_zuoqieye;
			}
		}
		/// <summary>
		/// This button is a child of the node behind cont_topleft, but the two lookups are separate
		/// and each walks its full path from m_uiTrans.
		/// </summary>
		private UEGUI.UETMPButton _btn_back;
		public UEGUI.UETMPButton btn_back
		{
			get
			{
				if(_btn_back == null)
				{
					_btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}
		private UEGUI.UEContainer _cont_center;
		public UEGUI.UEContainer cont_center
		{
			get
			{
				if(_cont_center == null)
				{
					_cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}
		/// <summary>
		/// Tabs come in pairs: a normal button and a _highlight button are siblings under one node
		/// per tab, for example quanbu/quanbu and quanbu/quanbu_highlight. OnCreate gives each
		/// button of a pair its own handler.
		/// </summary>
		private UEGUI.UETMPButton _btn_quanbu;
		public UEGUI.UETMPButton btn_quanbu
		{
			get
			{
				if(_btn_quanbu == null)
				{
					_btn_quanbu = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/quanbu/quanbu");
				}
				return _btn_quanbu;
			}
		}
		private UEGUI.UETMPButton _btn_quanbu_highlight;
		public UEGUI.UETMPButton btn_quanbu_highlight
		{
			get
			{
				if(_btn_quanbu_highlight == null)
				{
					_btn_quanbu_highlight = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/quanbu/quanbu_highlight");
				}
				return _btn_quanbu_highlight;
			}
		}
		private UEGUI.UETMPButton _btn_daoju;
		public UEGUI.UETMPButton btn_daoju
		{
			get
			{
				if(_btn_daoju == null)
				{
					_btn_daoju = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/daoju/daoju");
				}
				return _btn_daoju;
			}
		}
		private UEGUI.UETMPButton _btn_daoju_highlight;
		public UEGUI.UETMPButton btn_daoju_highlight
		{
			get
			{
				if(_btn_daoju_highlight == null)
				{
					_btn_daoju_highlight = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/daoju/daoju_highlight");
				}
				return _btn_daoju_highlight;
			}
		}
		/// <summary>
		/// The normal button's node and property are spelled yingxiongi, while its highlight
		/// sibling is yingxiong_highlight. A path must match the node name exactly, so the two
		/// spellings cannot be unified in one place only.
		/// </summary>
		private UEGUI.UETMPButton _btn_yingxiongi;
		public UEGUI.UETMPButton btn_yingxiongi
		{
			get
			{
				if(_btn_yingxiongi == null)
				{
					_btn_yingxiongi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/yingxiong/yingxiongi");
				}
				return _btn_yingxiongi;
			}
		}
		private UEGUI.UETMPButton _btn_yingxiong_highlight;
		public UEGUI.UETMPButton btn_yingxiong_highlight
		{
			get
			{
				if(_btn_yingxiong_highlight == null)
				{
					_btn_yingxiong_highlight = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/yingxiong/yingxiong_highlight");
				}
				return _btn_yingxiong_highlight;
			}
		}
		private UEGUI.UETMPButton _btn_zhanhun;
		public UEGUI.UETMPButton btn_zhanhun
		{
			get
			{
				if(_btn_zhanhun == null)
				{
					_btn_zhanhun = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/zhanhun/zhanhun");
				}
				return _btn_zhanhun;
			}
		}
		private UEGUI.UETMPButton _btn_zhanhun_highlight;
		public UEGUI.UETMPButton btn_zhanhun_highlight
		{
			get
			{
				if(_btn_zhanhun_highlight == null)
				{
					_btn_zhanhun_highlight = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/zhanhun/zhanhun_highlight");
				}
				return _btn_zhanhun_highlight;
			}
		}
		private UEGUI.UETMPButton _btn_zhuangbei;
		public UEGUI.UETMPButton btn_zhuangbei
		{
			get
			{
				if(_btn_zhuangbei == null)
				{
					_btn_zhuangbei = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/zhuangbei/zhuangbei");
				}
				return _btn_zhuangbei;
			}
		}
		private UEGUI.UETMPButton _btn_zhuangbei_highlight;
		public UEGUI.UETMPButton btn_zhuangbei_highlight
		{
			get
			{
				if(_btn_zhuangbei_highlight == null)
				{
					_btn_zhuangbei_highlight = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/zhuangbei/zhuangbei_highlight");
				}
				return _btn_zhuangbei_highlight;
			}
		}
		private UEGUI.UETMPButton _btn_fushi;
		public UEGUI.UETMPButton btn_fushi
		{
			get
			{
				if(_btn_fushi == null)
				{
					_btn_fushi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/fushi/fushi");
				}
				return _btn_fushi;
			}
		}
		private UEGUI.UETMPButton _btn_fushi_highlight;
		public UEGUI.UETMPButton btn_fushi_highlight
		{
			get
			{
				if(_btn_fushi_highlight == null)
				{
					_btn_fushi_highlight = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/fushi/fushi_highlight");
				}
				return _btn_fushi_highlight;
			}
		}
		private UEGUI.UETMPButton _btn_baoshi;
		public UEGUI.UETMPButton btn_baoshi
		{
			get
			{
				if(_btn_baoshi == null)
				{
					_btn_baoshi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/baoshi/baoshi");
				}
				return _btn_baoshi;
			}
		}
		private UEGUI.UETMPButton _btn_baoshi_highlight;
		public UEGUI.UETMPButton btn_baoshi_highlight
		{
			get
			{
				if(_btn_baoshi_highlight == null)
				{
					_btn_baoshi_highlight = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/zuoqieye/baoshi/baoshi_highlight");
				}
				return _btn_baoshi_highlight;
			}
		}
		private UEGUI.UEScrollView _scv_daojuScrollView;
		public UEGUI.UEScrollView scv_daojuScrollView
		{
			get
			{
				if(_scv_daojuScrollView == null)
				{
					_scv_daojuScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/left/daoju.ScrollView");
				}
				return _scv_daojuScrollView;
			}
		}
		/// <summary>
		/// This button sits inside the scroll view's node. Renaming or moving daoju.ScrollView
		/// therefore breaks this path and the one above together.
		/// </summary>
		private UEGUI.UETMPButton _btn_hecheng_Btn;
		public UEGUI.UETMPButton btn_hecheng_Btn
		{
			get
			{
				if(_btn_hecheng_Btn == null)
				{
					_btn_hecheng_Btn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/daoju.ScrollView/hecheng_Btn");
				}
				return _btn_hecheng_Btn;
			}
		}
		private UEGUI.UEContainer _cont_right;
		public UEGUI.UEContainer cont_right
		{
			get
			{
				if(_cont_right == null)
				{
					_cont_right = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right");
				}
				return _cont_right;
			}
		}
		/// <summary>
		/// The nodes from here to btn_laiyuan all sit under safetyarea/right/shuoming. Several
		/// property names differ from their node names, so trace a widget by its path rather than
		/// by its property name.
		/// </summary>
		private UEGUI.UEImage _img_beibao_daojukuang4_big;
		public UEGUI.UEImage img_beibao_daojukuang4_big
		{
			get
			{
				if(_img_beibao_daojukuang4_big == null)
				{
					_img_beibao_daojukuang4_big = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuoming/pinzhidi/beibao_daojukuang4_big");
				}
				return _img_beibao_daojukuang4_big;
			}
		}
		/// <summary>
		/// The property name does not match the node: it resolves jiaose/jiaose/126_size120, a
		/// sibling of the node behind img_wj_sunwukong_size120.
		/// </summary>
		private UEGUI.UEImage _img_detail_Icon;
		public UEGUI.UEImage img_detail_Icon
		{
			get
			{
				if(_img_detail_Icon == null)
				{
					_img_detail_Icon = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuoming/jiaose/jiaose/126_size120");
				}
				return _img_detail_Icon;
			}
		}
		private UEGUI.UEImage _img_wj_sunwukong_size120;
		public UEGUI.UEImage img_wj_sunwukong_size120
		{
			get
			{
				if(_img_wj_sunwukong_size120 == null)
				{
					_img_wj_sunwukong_size120 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuoming/jiaose/jiaose/wj_sunwukong_size120");
				}
				return _img_wj_sunwukong_size120;
			}
		}
		/// <summary>
		/// Resolves the node named suipian; the _1 suffix exists only in the property name.
		/// </summary>
		private UEGUI.UEImage _img_suipian_1;
		public UEGUI.UEImage img_suipian_1
		{
			get
			{
				if(_img_suipian_1 == null)
				{
					_img_suipian_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/shuoming/jiaose/suipian");
				}
				return _img_suipian_1;
			}
		}
		private UEGUI.UETMPText _txt_title_h34;
		public UEGUI.UETMPText txt_title_h34
		{
			get
			{
				if(_txt_title_h34 == null)
				{
					_txt_title_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/title_h34");
				}
				return _txt_title_h34;
			}
		}
		private UEGUI.UETMPText _txt_desc;
		public UEGUI.UETMPText txt_desc
		{
			get
			{
				if(_txt_desc == null)
				{
					_txt_desc = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/desc");
				}
				return _txt_desc;
			}
		}
		private UEGUI.UETMPText _txt_holding_h30;
		public UEGUI.UETMPText txt_holding_h30
		{
			get
			{
				if(_txt_holding_h30 == null)
				{
					_txt_holding_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/holding_h30");
				}
				return _txt_holding_h30;
			}
		}
		private UEGUI.UETMPText _txt_shuxingzhi1_h40;
		public UEGUI.UETMPText txt_shuxingzhi1_h40
		{
			get
			{
				if(_txt_shuxingzhi1_h40 == null)
				{
					_txt_shuxingzhi1_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/zhanhunshishuoming/shuxingzhi1_h40");
				}
				return _txt_shuxingzhi1_h40;
			}
		}
		private UEGUI.UETMPText _txt_title1_h30;
		public UEGUI.UETMPText txt_title1_h30
		{
			get
			{
				if(_txt_title1_h30 == null)
				{
					_txt_title1_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/zhanhunshishuoming/title1_h30");
				}
				return _txt_title1_h30;
			}
		}
		private UEGUI.UETMPText _txt_shuxingzhi2_h40;
		public UEGUI.UETMPText txt_shuxingzhi2_h40
		{
			get
			{
				if(_txt_shuxingzhi2_h40 == null)
				{
					_txt_shuxingzhi2_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/zhanhunshishuoming/shuxingzhi2_h40");
				}
				return _txt_shuxingzhi2_h40;
			}
		}
		private UEGUI.UETMPText _txt_title2_h30;
		public UEGUI.UETMPText txt_title2_h30
		{
			get
			{
				if(_txt_title2_h30 == null)
				{
					_txt_title2_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/zhanhunshishuoming/title2_h30");
				}
				return _txt_title2_h30;
			}
		}
		private UEGUI.UETMPText _txt_leixing_h30;
		public UEGUI.UETMPText txt_leixing_h30
		{
			get
			{
				if(_txt_leixing_h30 == null)
				{
					_txt_leixing_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/leixing_h30");
				}
				return _txt_leixing_h30;
			}
		}
		private UEGUI.UETMPText _txt_wuxing_h60;
		public UEGUI.UETMPText txt_wuxing_h60
		{
			get
			{
				if(_txt_wuxing_h60 == null)
				{
					_txt_wuxing_h60 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/jiaoseshuoming/wuxing_h60");
				}
				return _txt_wuxing_h60;
			}
		}
		/// <summary>
		/// The _2 suffix only keeps this property's name distinct. The node is
		/// jiaoseshuoming/title_h30, not shuoming/title_h34, which txt_title_h34 uses.
		/// </summary>
		private UEGUI.UETMPText _txt_title_h30_2;
		public UEGUI.UETMPText txt_title_h30_2
		{
			get
			{
				if(_txt_title_h30_2 == null)
				{
					_txt_title_h30_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/shuoming/jiaoseshuoming/title_h30");
				}
				return _txt_title_h30_2;
			}
		}
		private UEGUI.UETMPButton _btn_laiyuan;
		public UEGUI.UETMPButton btn_laiyuan
		{
			get
			{
				if(_btn_laiyuan == null)
				{
					_btn_laiyuan = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/shuoming/laiyuan");
				}
				return _btn_laiyuan;
			}
		}
		/// <summary>
		/// Four button groups sit under safetyarea/right: saleAndUse, onlyUse, onlySale and
		/// onlyOpen. This class only exposes them and wires their buttons; it never changes which
		/// one is visible.
		/// </summary>
		private UEGUI.UEContainer _cont_saleAndUse;
		public UEGUI.UEContainer cont_saleAndUse
		{
			get
			{
				if(_cont_saleAndUse == null)
				{
					_cont_saleAndUse = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/saleAndUse");
				}
				return _cont_saleAndUse;
			}
		}
		private UEGUI.UEContainer _cont_onlyUse;
		public UEGUI.UEContainer cont_onlyUse
		{
			get
			{
				if(_cont_onlyUse == null)
				{
					_cont_onlyUse = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/onlyUse");
				}
				return _cont_onlyUse;
			}
		}
		private UEGUI.UEContainer _cont_onlySale;
		public UEGUI.UEContainer cont_onlySale
		{
			get
			{
				if(_cont_onlySale == null)
				{
					_cont_onlySale = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/onlySale");
				}
				return _cont_onlySale;
			}
		}
		private UEGUI.UEContainer _cont_onlyOpen;
		public UEGUI.UEContainer cont_onlyOpen
		{
			get
			{
				if(_cont_onlyOpen == null)
				{
					_cont_onlyOpen = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/onlyOpen");
				}
				return _cont_onlyOpen;
			}
		}
		/// <summary>
		/// saleAndUse and onlySale each hold a shoumaishuoming node with a title_h30 text and a
		/// 7_size40 image. The saleAndUse and onlySale prefixes keep the two sets of properties
		/// apart, since the last path segments are identical.
		/// </summary>
		private UEGUI.UETMPText _txt_saleAndUse_h30;
		public UEGUI.UETMPText txt_saleAndUse_h30
		{
			get
			{
				if(_txt_saleAndUse_h30 == null)
				{
					_txt_saleAndUse_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/saleAndUse/shoumaishuoming/title_h30");
				}
				return _txt_saleAndUse_h30;
			}
		}
		private UEGUI.UEImage _img_saleAndUse_size40;
		public UEGUI.UEImage img_saleAndUse_size40
		{
			get
			{
				if(_img_saleAndUse_size40 == null)
				{
					_img_saleAndUse_size40 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/saleAndUse/shoumaishuoming/7_size40");
				}
				return _img_saleAndUse_size40;
			}
		}
		private UEGUI.UETMPText _txt_onlySale_h30;
		public UEGUI.UETMPText txt_onlySale_h30
		{
			get
			{
				if(_txt_onlySale_h30 == null)
				{
					_txt_onlySale_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/onlySale/shoumaishuoming/title_h30");
				}
				return _txt_onlySale_h30;
			}
		}
		private UEGUI.UEImage _img_onlySale_size40;
		public UEGUI.UEImage img_onlySale_size40
		{
			get
			{
				if(_img_onlySale_size40 == null)
				{
					_img_onlySale_size40 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/onlySale/shoumaishuoming/7_size40");
				}
				return _img_onlySale_size40;
			}
		}
		private UEGUI.UETMPButton _btn_saleAndUse_Use;
		public UEGUI.UETMPButton btn_saleAndUse_Use
		{
			get
			{
				if(_btn_saleAndUse_Use == null)
				{
					_btn_saleAndUse_Use = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/saleAndUse/Use");
				}
				return _btn_saleAndUse_Use;
			}
		}
		private UEGUI.UETMPButton _btn_saleAndUse_Open;
		public UEGUI.UETMPButton btn_saleAndUse_Open
		{
			get
			{
				if(_btn_saleAndUse_Open == null)
				{
					_btn_saleAndUse_Open = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/saleAndUse/Open");
				}
				return _btn_saleAndUse_Open;
			}
		}
		private UEGUI.UETMPButton _btn_saleAndUse_Sale;
		public UEGUI.UETMPButton btn_saleAndUse_Sale
		{
			get
			{
				if(_btn_saleAndUse_Sale == null)
				{
					_btn_saleAndUse_Sale = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/saleAndUse/Sale");
				}
				return _btn_saleAndUse_Sale;
			}
		}
		private UEGUI.UETMPButton _btn_onlyUse_Use;
		public UEGUI.UETMPButton btn_onlyUse_Use
		{
			get
			{
				if(_btn_onlyUse_Use == null)
				{
					_btn_onlyUse_Use = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/onlyUse/Use");
				}
				return _btn_onlyUse_Use;
			}
		}
		private UEGUI.UETMPButton _btn_onlySale_Sale;
		public UEGUI.UETMPButton btn_onlySale_Sale
		{
			get
			{
				if(_btn_onlySale_Sale == null)
				{
					_btn_onlySale_Sale = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/onlySale/Sale");
				}
				return _btn_onlySale_Sale;
			}
		}
		/// <summary>
		/// Unlike the other group buttons, this node is named open in lowercase, and it is a child
		/// of onlyOpen.
		/// </summary>
		private UEGUI.UETMPButton _btn_onlyOpen;
		public UEGUI.UETMPButton btn_onlyOpen
		{
			get
			{
				if(_btn_onlyOpen == null)
				{
					_btn_onlyOpen = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/onlyOpen/open");
				}
				return _btn_onlyOpen;
			}
		}
		/// <summary>
		/// base.OnCreate runs first. Each button property is then read, which performs its lookup,
		/// and a handler is attached. The base result is not used, and the method returns true.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_quanbu.AddClickAction(On_ClickBtn_quanbu);
			btn_quanbu_highlight.AddClickAction(On_ClickBtn_quanbu_highlight);
			btn_daoju.AddClickAction(On_ClickBtn_daoju);
			btn_daoju_highlight.AddClickAction(On_ClickBtn_daoju_highlight);
			btn_yingxiongi.AddClickAction(On_ClickBtn_yingxiongi);
			btn_yingxiong_highlight.AddClickAction(On_ClickBtn_yingxiong_highlight);
			btn_zhanhun.AddClickAction(On_ClickBtn_zhanhun);
			btn_zhanhun_highlight.AddClickAction(On_ClickBtn_zhanhun_highlight);
			btn_zhuangbei.AddClickAction(On_ClickBtn_zhuangbei);
			btn_zhuangbei_highlight.AddClickAction(On_ClickBtn_zhuangbei_highlight);
			btn_fushi.AddClickAction(On_ClickBtn_fushi);
			btn_fushi_highlight.AddClickAction(On_ClickBtn_fushi_highlight);
			btn_baoshi.AddClickAction(On_ClickBtn_baoshi);
			btn_baoshi_highlight.AddClickAction(On_ClickBtn_baoshi_highlight);
			btn_hecheng_Btn.AddClickAction(On_ClickBtn_hecheng_Btn);
			btn_laiyuan.AddClickAction(On_ClickBtn_laiyuan);
			// Use, Sale and Open each serve two buttons. saleAndUse/Use and onlyUse/Use share
			// On_ClickBtn_Use, the two Sale buttons share On_ClickBtn_Sale, and onlyOpen/open and
			// saleAndUse/Open share On_ClickBtn_Open. An override that must tell the two apart has
			// only btnGo to go on.
			btn_saleAndUse_Use.AddClickAction(On_ClickBtn_Use);
			btn_saleAndUse_Sale.AddClickAction(On_ClickBtn_Sale);
			btn_onlyUse_Use.AddClickAction(On_ClickBtn_Use);
			btn_onlySale_Sale.AddClickAction(On_ClickBtn_Sale);
			btn_onlyOpen.AddClickAction(On_ClickBtn_Open);
			btn_saleAndUse_Open.AddClickAction(On_ClickBtn_Open);
			return true;
		}
		/// <summary>
		/// Each handler takes the GameObject argument that the AddClickAction callback supplies.
		/// Its empty body means a click has no effect unless a derived class overrides it.
		/// </summary>
		public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// quanbu and quanbu_highlight have separate handlers, so an override of one does not cover
		/// clicks on the other. The same holds for every tab pair below.
		/// </summary>
		public virtual void On_ClickBtn_quanbu(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_quanbu_highlight(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_daoju(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_daoju_highlight(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// This handler is named after the yingxiongi node, while the highlight handler below drops
		/// the i.
		/// </summary>
		public virtual void On_ClickBtn_yingxiongi(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_yingxiong_highlight(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_zhanhun(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_zhanhun_highlight(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_zhuangbei(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_zhuangbei_highlight(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_fushi(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_fushi_highlight(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_baoshi(UnityEngine.GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_baoshi_highlight(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// btn_laiyuan sits in the detail panel under shuoming. The Use, Sale and Open buttons sit
		/// in the group containers under right instead.
		/// </summary>
		public virtual void On_ClickBtn_laiyuan(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// One override here changes what both Open buttons do, since neither has a handler of its
		/// own.
		/// </summary>
		public virtual void On_ClickBtn_Open(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// An override here handles both Use buttons, whichever of saleAndUse or onlyUse is
		/// showing.
		/// </summary>
		public virtual void On_ClickBtn_Use(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// An override here handles both Sale buttons, whichever of saleAndUse or onlySale is
		/// showing.
		/// </summary>
		public virtual void On_ClickBtn_Sale(UnityEngine.GameObject btnGo)
		{
		}
		/// <summary>
		/// Only clicks on hecheng_Btn reach this handler. This class wires no handler for the
		/// scroll view itself or for anything else inside it.
		/// </summary>
		public virtual void On_ClickBtn_hecheng_Btn(UnityEngine.GameObject btnGo)
		{
		}
	}
}
