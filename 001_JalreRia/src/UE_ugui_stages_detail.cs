/*
 * Gives a UI view typed, cached access to the widgets under its root transform m_uiTrans. Each
 * widget is looked up by a slash-separated child path the first time its property is read.
 * OnCreate runs the base creation step, then hooks four buttons to virtual click handlers. Because
 * registering a handler reads the button's property, those four widgets are resolved when the view
 * is created, while every other widget is resolved only when first used. The handler bodies are
 * empty here, so a subclass overrides them to make the buttons do anything.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using JalreRia;
using UEGUI;
using UnityEngine.Events;
namespace JalreRia
{
	/// <summary>
	/// Derives from UGUIBase, which supplies m_uiTrans and the OnCreate hook. Every property below
	/// follows one pattern: a private backing field plus a getter that fills it on demand.
	/// </summary>
	public class UE_ugui_stages_detail :UGUIBase 
	{
		/// <summary>
		/// Backing field for rimg_di_pt. It starts null and is filled by the getter's first lookup.
		/// </summary>
		private UERawImage _rimg_di_pt;
		/// <summary>
		/// Lazy getter. The lookup runs while the backing field is null and is skipped once it
		/// holds a component. If FindUEComponent returns null, nothing is cached, so every later
		/// read searches again.
		/// </summary>
		public UERawImage rimg_di_pt
		{ 
			get
			{ 
				if (_rimg_di_pt == null)
				{
					_rimg_di_pt = m_uiTrans.FindUEComponent<UERawImage>("di_pt");
				}
				return _rimg_di_pt; 
			}
		}

		/// <summary>
		/// Same lazy-cache pattern as rimg_di_pt, for the child named di_kn directly under the
		/// root.
		/// </summary>
		private UERawImage _rimg_di_kn;
		public UERawImage rimg_di_kn
		{ 
			get
			{ 
				if (_rimg_di_kn == null)
				{
					_rimg_di_kn = m_uiTrans.FindUEComponent<UERawImage>("di_kn");
				}
				return _rimg_di_kn; 
			}
		}

		/// <summary>
		/// Resolves the top-level safetyarea child. Most other paths in this class begin with
		/// "safetyarea/", but each getter searches from m_uiTrans with its own full path rather
		/// than going through this container.
		/// </summary>
		private UEContainer _cont_safetyarea;
		public UEContainer cont_safetyarea
		{ 
			get
			{ 
				if (_cont_safetyarea == null)
				{
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
				}
				return _cont_safetyarea; 
			}
		}

		/// <summary>
		/// The path is relative to m_uiTrans, not to cont_safetyarea. Renaming or moving the
		/// safetyarea node in the hierarchy therefore means editing every path string that contains
		/// it.
		/// </summary>
		private UEContainer _cont_center;
		public UEContainer cont_center
		{ 
			get
			{ 
				if (_cont_center == null)
				{
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
				}
				return _cont_center; 
			}
		}

		/// <summary>
		/// The deepest lookup in the center panel: five path segments below the root. A change to
		/// any parent node name breaks only this string and its siblings under jindutiao.
		/// </summary>
		private UEImage _img_jianglijindu;
		public UEImage img_jianglijindu
		{ 
			get
			{ 
				if (_img_jianglijindu == null)
				{
					_img_jianglijindu = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/xingji_jindu/jianglijindu");
				}
				return _img_jianglijindu; 
			}
		}

		private UEImage _img_baoxiangdi;
		public UEImage img_baoxiangdi
		{ 
			get
			{ 
				if (_img_baoxiangdi == null)
				{
					_img_baoxiangdi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/baoxiangdi");
				}
				return _img_baoxiangdi; 
			}
		}

		/// <summary>
		/// Uses exactly the same path as img_baoxiangdi, with its own backing field. Both
		/// properties therefore point at whatever component FindUEComponent returns for that one
		/// path.
		/// </summary>
		private UEImage _img_baoxiangdi_1;
		public UEImage img_baoxiangdi_1
		{ 
			get
			{ 
				if (_img_baoxiangdi_1 == null)
				{
					_img_baoxiangdi_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/baoxiangdi");
				}
				return _img_baoxiangdi_1; 
			}
		}

		/// <summary>
		/// Same path again as img_baoxiangdi and img_baoxiangdi_1. The three getters cache
		/// separately but search identical strings.
		/// </summary>
		private UEImage _img_baoxiangdi_2;
		public UEImage img_baoxiangdi_2
		{ 
			get
			{ 
				if (_img_baoxiangdi_2 == null)
				{
					_img_baoxiangdi_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/baoxiangdi");
				}
				return _img_baoxiangdi_2; 
			}
		}

		/// <summary>
		/// The leaf name icon_baoxiang01_open appears under three parents: baoxiang03 here, then
		/// baoxiang02 and baoxiang01. The property suffixes (none, _1, _2) follow that order, not
		/// the parent numbers.
		/// </summary>
		private UEImage _img_icon_baoxiang01_open;
		public UEImage img_icon_baoxiang01_open
		{ 
			get
			{ 
				if (_img_icon_baoxiang01_open == null)
				{
					_img_icon_baoxiang01_open = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/baoxiang03/icon_baoxiang01_open");
				}
				return _img_icon_baoxiang01_open; 
			}
		}

		/// <summary>
		/// Text under baoxiang03. The paired text properties follow the same suffix order as the
		/// icons: none for baoxiang03, _1 for baoxiang02, _2 for baoxiang01.
		/// </summary>
		private UETMPText _txt_shuliang_h40;
		public UETMPText txt_shuliang_h40
		{ 
			get
			{ 
				if (_txt_shuliang_h40 == null)
				{
					_txt_shuliang_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/baoxiang03/shuliang_h40");
				}
				return _txt_shuliang_h40; 
			}
		}

		/// <summary>
		/// Same leaf as img_icon_baoxiang01_open, but under baoxiang02. This parent segment is the
		/// only thing that makes the two paths differ.
		/// </summary>
		private UEImage _img_icon_baoxiang01_open_1;
		public UEImage img_icon_baoxiang01_open_1
		{ 
			get
			{ 
				if (_img_icon_baoxiang01_open_1 == null)
				{
					_img_icon_baoxiang01_open_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/baoxiang02/icon_baoxiang01_open");
				}
				return _img_icon_baoxiang01_open_1; 
			}
		}

		private UETMPText _txt_shuliang_h40_1;
		public UETMPText txt_shuliang_h40_1
		{ 
			get
			{ 
				if (_txt_shuliang_h40_1 == null)
				{
					_txt_shuliang_h40_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/baoxiang02/shuliang_h40");
				}
				return _txt_shuliang_h40_1; 
			}
		}

		/// <summary>
		/// Same leaf under baoxiang01. This completes the three icons; the parent segment alone
		/// tells them apart.
		/// </summary>
		private UEImage _img_icon_baoxiang01_open_2;
		public UEImage img_icon_baoxiang01_open_2
		{ 
			get
			{ 
				if (_img_icon_baoxiang01_open_2 == null)
				{
					_img_icon_baoxiang01_open_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/baoxiang01/icon_baoxiang01_open");
				}
				return _img_icon_baoxiang01_open_2; 
			}
		}

		private UETMPText _txt_shuliang_h40_2;
		public UETMPText txt_shuliang_h40_2
		{ 
			get
			{ 
				if (_txt_shuliang_h40_2 == null)
				{
					_txt_shuliang_h40_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/baoxiang01/shuliang_h40");
				}
				return _txt_shuliang_h40_2; 
			}
		}

		/// <summary>
		/// Looks up xingji01 directly under jindutiao. img_xingji01_1 and img_xingji01_2 below use
		/// this same path.
		/// </summary>
		private UEImage _img_xingji01;
		public UEImage img_xingji01
		{ 
			get
			{ 
				if (_img_xingji01 == null)
				{
					_img_xingji01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/xingji01");
				}
				return _img_xingji01; 
			}
		}

		/// <summary>
		/// Identical path to img_xingji01, with a separate backing field.
		/// </summary>
		private UEImage _img_xingji01_1;
		public UEImage img_xingji01_1
		{ 
			get
			{ 
				if (_img_xingji01_1 == null)
				{
					_img_xingji01_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/xingji01");
				}
				return _img_xingji01_1; 
			}
		}

		/// <summary>
		/// Identical path to img_xingji01 and img_xingji01_1.
		/// </summary>
		private UEImage _img_xingji01_2;
		public UEImage img_xingji01_2
		{ 
			get
			{ 
				if (_img_xingji01_2 == null)
				{
					_img_xingji01_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/xingji01");
				}
				return _img_xingji01_2; 
			}
		}

		private UEImage _img_shuliangdi;
		public UEImage img_shuliangdi
		{ 
			get
			{ 
				if (_img_shuliangdi == null)
				{
					_img_shuliangdi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/shuliangdi");
				}
				return _img_shuliangdi; 
			}
		}

		private UEImage _img_xingjibig;
		public UEImage img_xingjibig
		{ 
			get
			{ 
				if (_img_xingjibig == null)
				{
					_img_xingjibig = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/jindutiao/xingjibig");
				}
				return _img_xingjibig; 
			}
		}

		/// <summary>
		/// Text node directly under jindutiao, alongside shuliangdi and xingjibig. It is distinct
		/// from the three per-parent shuliang_h40 texts above.
		/// </summary>
		private UETMPText _txt_totalshuliang_h40;
		public UETMPText txt_totalshuliang_h40
		{ 
			get
			{ 
				if (_txt_totalshuliang_h40 == null)
				{
					_txt_totalshuliang_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/totalshuliang_h40");
				}
				return _txt_totalshuliang_h40; 
			}
		}

		private UETMPText _txt_yihuode_h40;
		public UETMPText txt_yihuode_h40
		{ 
			get
			{ 
				if (_txt_yihuode_h40 == null)
				{
					_txt_yihuode_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/yihuode_h40");
				}
				return _txt_yihuode_h40; 
			}
		}

		private UEImage _img_bsx_xiaoyinjiao_170size;
		public UEImage img_bsx_xiaoyinjiao_170size
		{ 
			get
			{ 
				if (_img_bsx_xiaoyinjiao_170size == null)
				{
					_img_bsx_xiaoyinjiao_170size = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/bsx_xiaoyinjiao_170size");
				}
				return _img_bsx_xiaoyinjiao_170size; 
			}
		}

		private UEImage _img_namedi;
		public UEImage img_namedi
		{ 
			get
			{ 
				if (_img_namedi == null)
				{
					_img_namedi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/namedi");
				}
				return _img_namedi; 
			}
		}

		/// <summary>
		/// Lives under the xinxi node of the center panel, like the other xinxi properties around
		/// it.
		/// </summary>
		private UETMPText _txt_guanqia_name_s50;
		public UETMPText txt_guanqia_name_s50
		{ 
			get
			{ 
				if (_txt_guanqia_name_s50 == null)
				{
					_txt_guanqia_name_s50 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/guanqia_name_s50");
				}
				return _txt_guanqia_name_s50; 
			}
		}

		private UETMPText _txt_zhangjie_name_s36;
		public UETMPText txt_zhangjie_name_s36
		{ 
			get
			{ 
				if (_txt_zhangjie_name_s36 == null)
				{
					_txt_zhangjie_name_s36 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/zhangjie_name_s36");
				}
				return _txt_zhangjie_name_s36; 
			}
		}

		/// <summary>
		/// Root of the right-hand panel. Everything from here to img_downArrow sits below
		/// safetyarea/right/xuanzheguanka.
		/// </summary>
		private UEContainer _cont_right;
		public UEContainer cont_right
		{ 
			get
			{ 
				if (_cont_right == null)
				{
					_cont_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
				}
				return _cont_right; 
			}
		}

		private UEImage _img_pt_light01;
		public UEImage img_pt_light01
		{ 
			get
			{ 
				if (_img_pt_light01 == null)
				{
					_img_pt_light01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/pt_light01");
				}
				return _img_pt_light01; 
			}
		}

		private UEImage _img_pt_light02;
		public UEImage img_pt_light02
		{ 
			get
			{ 
				if (_img_pt_light02 == null)
				{
					_img_pt_light02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/pt_light02");
				}
				return _img_pt_light02; 
			}
		}

		private UEImage _img_kn_light01;
		public UEImage img_kn_light01
		{ 
			get
			{ 
				if (_img_kn_light01 == null)
				{
					_img_kn_light01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/kn_light01");
				}
				return _img_kn_light01; 
			}
		}

		private UEImage _img_kn_light02;
		public UEImage img_kn_light02
		{ 
			get
			{ 
				if (_img_kn_light02 == null)
				{
					_img_kn_light02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/kn_light02");
				}
				return _img_kn_light02; 
			}
		}

		/// <summary>
		/// Typed UEButton, unlike the UETMPButton controls elsewhere. Its path passes through a
		/// Viewport/Content pair, so only the stageitem child at that exact path is found. OnCreate
		/// registers On_ClickBtn_stageitem on it.
		/// </summary>
		private UEButton _btn_stageitem;
		public UEButton btn_stageitem
		{ 
			get
			{ 
				if (_btn_stageitem == null)
				{
					_btn_stageitem = m_uiTrans.FindUEComponent<UEButton>("safetyarea/right/xuanzheguanka/xuanzhe_guanqia/Viewport/Content/stageitem");
				}
				return _btn_stageitem; 
			}
		}

		private UEImage _img_zhehei;
		public UEImage img_zhehei
		{ 
			get
			{ 
				if (_img_zhehei == null)
				{
					_img_zhehei = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/zhehei");
				}
				return _img_zhehei; 
			}
		}

		/// <summary>
		/// Same path as img_zhehei, with its own backing field.
		/// </summary>
		private UEImage _img_zhehei_1;
		public UEImage img_zhehei_1
		{ 
			get
			{ 
				if (_img_zhehei_1 == null)
				{
					_img_zhehei_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/zhehei");
				}
				return _img_zhehei_1; 
			}
		}

		private UEImage _img_yun03;
		public UEImage img_yun03
		{ 
			get
			{ 
				if (_img_yun03 == null)
				{
					_img_yun03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/yun03");
				}
				return _img_yun03; 
			}
		}

		private UEImage _img_yun02;
		public UEImage img_yun02
		{ 
			get
			{ 
				if (_img_yun02 == null)
				{
					_img_yun02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/yun02");
				}
				return _img_yun02; 
			}
		}

		private UEImage _img_zhuanban03;
		public UEImage img_zhuanban03
		{ 
			get
			{ 
				if (_img_zhuanban03 == null)
				{
					_img_zhuanban03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/zhuanban03");
				}
				return _img_zhuanban03; 
			}
		}

		private UEImage _img_zhuanban02;
		public UEImage img_zhuanban02
		{ 
			get
			{ 
				if (_img_zhuanban02 == null)
				{
					_img_zhuanban02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/zhuanban02");
				}
				return _img_zhuanban02; 
			}
		}

		/// <summary>
		/// Registered in OnCreate for On_ClickBtn_kn. Its label txt_Text is a child of this node,
		/// while the separate highlight container and its text sit beside it under kunnan.
		/// </summary>
		private UETMPButton _btn_kn;
		public UETMPButton btn_kn
		{ 
			get
			{ 
				if (_btn_kn == null)
				{
					_btn_kn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/xuanzheguanka/kunnan/kn");
				}
				return _btn_kn; 
			}
		}

		/// <summary>
		/// Generic name Text. txt_Text_1 below finds a node with the same name under putong/pt, so
		/// the suffix is what separates them in code.
		/// </summary>
		private UETMPText _txt_Text;
		public UETMPText txt_Text
		{ 
			get
			{ 
				if (_txt_Text == null)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xuanzheguanka/kunnan/kn/Text");
				}
				return _txt_Text; 
			}
		}

		private UEContainer _cont_highlight;
		public UEContainer cont_highlight
		{ 
			get
			{ 
				if (_cont_highlight == null)
				{
					_cont_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xuanzheguanka/kunnan/highlight");
				}
				return _cont_highlight; 
			}
		}

		private UETMPText _txt_kn_s56;
		public UETMPText txt_kn_s56
		{ 
			get
			{ 
				if (_txt_kn_s56 == null)
				{
					_txt_kn_s56 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xuanzheguanka/kunnan/highlight/kn_s56");
				}
				return _txt_kn_s56; 
			}
		}

		/// <summary>
		/// Counterpart of btn_kn under putong. OnCreate registers On_ClickBtn_pt on it, and its
		/// label and highlight follow the same layout as kunnan.
		/// </summary>
		private UETMPButton _btn_pt;
		public UETMPButton btn_pt
		{ 
			get
			{ 
				if (_btn_pt == null)
				{
					_btn_pt = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/xuanzheguanka/putong/pt");
				}
				return _btn_pt; 
			}
		}

		private UETMPText _txt_Text_1;
		public UETMPText txt_Text_1
		{ 
			get
			{ 
				if (_txt_Text_1 == null)
				{
					_txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xuanzheguanka/putong/pt/Text");
				}
				return _txt_Text_1; 
			}
		}

		/// <summary>
		/// Sibling of btn_pt under putong, mirroring cont_highlight under kunnan.
		/// </summary>
		private UEContainer _cont_highlight_1;
		public UEContainer cont_highlight_1
		{ 
			get
			{ 
				if (_cont_highlight_1 == null)
				{
					_cont_highlight_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/xuanzheguanka/putong/highlight");
				}
				return _cont_highlight_1; 
			}
		}

		private UETMPText _txt_pt_s56;
		public UETMPText txt_pt_s56
		{ 
			get
			{ 
				if (_txt_pt_s56 == null)
				{
					_txt_pt_s56 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xuanzheguanka/putong/highlight/pt_s56");
				}
				return _txt_pt_s56; 
			}
		}

		private UEImage _img_yun01;
		public UEImage img_yun01
		{ 
			get
			{ 
				if (_img_yun01 == null)
				{
					_img_yun01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/yun01");
				}
				return _img_yun01; 
			}
		}

		private UEImage _img_upArrow;
		public UEImage img_upArrow
		{ 
			get
			{ 
				if (_img_upArrow == null)
				{
					_img_upArrow = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/upArrow");
				}
				return _img_upArrow; 
			}
		}

		private UEImage _img_downArrow;
		public UEImage img_downArrow
		{ 
			get
			{ 
				if (_img_downArrow == null)
				{
					_img_downArrow = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/xuanzheguanka/downArrow");
				}
				return _img_downArrow; 
			}
		}

		private UEContainer _cont_topleft;
		public UEContainer cont_topleft
		{ 
			get
			{ 
				if (_cont_topleft == null)
				{
					_cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
				}
				return _cont_topleft; 
			}
		}

		private UEImage _img_common_title_di;
		public UEImage img_common_title_di
		{ 
			get
			{ 
				if (_img_common_title_di == null)
				{
					_img_common_title_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/common_title_di");
				}
				return _img_common_title_di; 
			}
		}

		/// <summary>
		/// Registered in OnCreate for On_ClickBtn_back. It sits under safetyarea/topleft with the
		/// title text.
		/// </summary>
		private UETMPButton _btn_back;
		public UETMPButton btn_back
		{ 
			get
			{ 
				if (_btn_back == null)
				{
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
				}
				return _btn_back; 
			}
		}

		private UETMPText _txt_title_s48;
		public UETMPText txt_title_s48
		{ 
			get
			{ 
				if (_txt_title_s48 == null)
				{
					_txt_title_s48 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48");
				}
				return _txt_title_s48; 
			}
		}

		/// <summary>
		/// Creation hook from UGUIBase. It always reports success with true, whatever the base call
		/// returned.
		/// </summary>
		protected override bool OnCreate()
		{
			// Runs first so base-class setup happens before any widget lookup. The base return
			// value is not checked.
			base.OnCreate();
			// Passing the handler reads btn_stageitem, which triggers its path lookup now. If the
			// lookup yields null, this call is made on a null reference.
			btn_stageitem.AddClickAction(On_ClickBtn_stageitem);
			btn_kn.AddClickAction(On_ClickBtn_kn);
			btn_pt.AddClickAction(On_ClickBtn_pt);
			btn_back.AddClickAction(On_ClickBtn_back);
			// Reached only if all four registrations complete without throwing.
			return true;
		}
		
		/// <summary>
		/// Called with the clicked button's GameObject. The body is empty, so a click has no effect
		/// unless a subclass overrides this.
		/// </summary>
		public virtual void On_ClickBtn_stageitem(GameObject btnGo){}
		public virtual void On_ClickBtn_kn(GameObject btnGo){}
		public virtual void On_ClickBtn_pt(GameObject btnGo){}
		/// <summary>
		/// Last of the four hooks wired in OnCreate. As with the others, behaviour comes only from
		/// an override.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo){}
	}
}
