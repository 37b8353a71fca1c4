/*
 * Binds a UI panel's named child elements to typed properties, each found by a slash-separated
 * path under m_uiTrans and cached on first access. The layout has three parts. The top-left holds
 * a back button. The right area holds two matching sections, each with a vertical scroll view and
 * two text labels, plus a kong container. The center area holds sibling containers that each have
 * a shuoming_h30_t2 label and, except wuxinglu, a scroll view. OnCreate runs base setup and then
 * hooks the back button to On_ClickBtn_back, which is empty here, so clicks only do something in
 * an overriding subclass.
 */
using UnityEngine.Events;
using DG.Tweening;
using GameData;
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// Every getter searches under m_uiTrans, inherited from UGUIBase, so all paths are relative to
	/// whatever m_uiTrans refers to and none are scene-wide.
	/// </summary>
	public class UE_playerInfo_Detail_modelAttr : UGUIBase
	{
		/// <summary>
		/// Backing field for the lazy getter below, null until the first lookup that finds
		/// something. If the lookup returns null, the field stays null and the search runs again on
		/// every later read, so a missing element is searched for on each access.
		/// </summary>
		private UETMPButton _btn_back;//topleft/back
		public  UETMPButton btn_back{ 
			get { 
				// This null check is the whole caching rule: the first successful read pays for
				// the path search, and later reads return the stored reference.
				if(_btn_back==null){
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("topleft/back");
				}
				return _btn_back;
			}
		}
		/// <summary>
		/// Scroll view inside the first right-hand section; the second section reuses the child
		/// name shuxing01.ScrollView, which is why its property carries a _1 suffix.
		/// </summary>
		private UEScrollView_Vertical _cont_shuxing01ScrollView;//right/shuxing01/shuxing01.ScrollView
		public  UEScrollView_Vertical cont_shuxing01ScrollView{ 
			get { 
				if(_cont_shuxing01ScrollView==null){
					_cont_shuxing01ScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("right/shuxing01/shuxing01.ScrollView");
				}
				return _cont_shuxing01ScrollView;
			}
		}
		/// <summary>
		/// Parent of the scroll view and both labels around it, going by their paths, all of which
		/// start with right/shuxing01.
		/// </summary>
		private UEContainer _cont_shuxing01;//right/shuxing01
		public  UEContainer cont_shuxing01{ 
			get { 
				if(_cont_shuxing01==null){
					_cont_shuxing01 = m_uiTrans.FindUEComponent<UEContainer>("right/shuxing01");
				}
				return _cont_shuxing01;
			}
		}
		/// <summary>
		/// The same child name title_h34_t2 also exists under right/shuxing02, so that one is bound
		/// separately as txt_title_h34_t2_1.
		/// </summary>
		private UETMPText _txt_title_h34_t2;//right/shuxing01/title_h34_t2
		public  UETMPText txt_title_h34_t2{ 
			get { 
				if(_txt_title_h34_t2==null){
					_txt_title_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("right/shuxing01/title_h34_t2");
				}
				return _txt_title_h34_t2;
			}
		}
		private UETMPText _txt_dengji_h48_t2;//right/shuxing01/dengji_h48_t2
		public  UETMPText txt_dengji_h48_t2{ 
			get { 
				if(_txt_dengji_h48_t2==null){
					_txt_dengji_h48_t2 = m_uiTrans.FindUEComponent<UETMPText>("right/shuxing01/dengji_h48_t2");
				}
				return _txt_dengji_h48_t2;
			}
		}
		/// <summary>
		/// Despite shuxing01 in its name, this resolves the scroll view under right/shuxing02,
		/// because the child there is also called shuxing01.ScrollView; the property name only
		/// gains _1 to stay unique.
		/// </summary>
		private UEScrollView_Vertical _cont_shuxing01ScrollView_1;//right/shuxing02/shuxing01.ScrollView
		public  UEScrollView_Vertical cont_shuxing01ScrollView_1{ 
			get { 
				if(_cont_shuxing01ScrollView_1==null){
					_cont_shuxing01ScrollView_1 = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("right/shuxing02/shuxing01.ScrollView");
				}
				return _cont_shuxing01ScrollView_1;
			}
		}
		private UEContainer _cont_shuxing02;//right/shuxing02
		public  UEContainer cont_shuxing02{ 
			get { 
				if(_cont_shuxing02==null){
					_cont_shuxing02 = m_uiTrans.FindUEComponent<UEContainer>("right/shuxing02");
				}
				return _cont_shuxing02;
			}
		}
		/// <summary>
		/// Suffixes follow repeated child names in field order: title_h34_t2 under shuxing01 has
		/// none, and under shuxing02 it gets _1.
		/// </summary>
		private UETMPText _txt_title_h34_t2_1;//right/shuxing02/title_h34_t2
		public  UETMPText txt_title_h34_t2_1{ 
			get { 
				if(_txt_title_h34_t2_1==null){
					_txt_title_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("right/shuxing02/title_h34_t2");
				}
				return _txt_title_h34_t2_1;
			}
		}
		private UETMPText _txt_dengji_h48_t2_1;//right/shuxing02/dengji_h48_t2
		public  UETMPText txt_dengji_h48_t2_1{ 
			get { 
				if(_txt_dengji_h48_t2_1==null){
					_txt_dengji_h48_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("right/shuxing02/dengji_h48_t2");
				}
				return _txt_dengji_h48_t2_1;
			}
		}
		/// <summary>
		/// kong is a direct child of right, a sibling of the two sections, not inside either of
		/// them.
		/// </summary>
		private UEContainer _cont_kong;//right/kong
		public  UEContainer cont_kong{ 
			get { 
				if(_cont_kong==null){
					_cont_kong = m_uiTrans.FindUEComponent<UEContainer>("right/kong");
				}
				return _cont_kong;
			}
		}
		/// <summary>
		/// shuoming_s28_t2 sits directly under center, outside every center sub-container, unlike
		/// the shuoming_h30_t2 labels that follow.
		/// </summary>
		private UETMPText _txt_shuoming_s28_t2;//center/shuoming_s28_t2
		public  UETMPText txt_shuoming_s28_t2{ 
			get { 
				if(_txt_shuoming_s28_t2==null){
					_txt_shuoming_s28_t2 = m_uiTrans.FindUEComponent<UETMPText>("center/shuoming_s28_t2");
				}
				return _txt_shuoming_s28_t2;
			}
		}
		/// <summary>
		/// First center sub-container; unlike its siblings it has no scroll view, only the two
		/// labels that follow.
		/// </summary>
		private UEContainer _cont_wuxinglu;//center/wuxinglu
		public  UEContainer cont_wuxinglu{ 
			get { 
				if(_cont_wuxinglu==null){
					_cont_wuxinglu = m_uiTrans.FindUEComponent<UEContainer>("center/wuxinglu");
				}
				return _cont_wuxinglu;
			}
		}
		/// <summary>
		/// The only baozhuLV_h38_t1 label in the panel; it lives under wuxinglu, not under the
		/// baozhu container further down.
		/// </summary>
		private UETMPText _txt_baozhuLV_h38_t1;//center/wuxinglu/baozhuLV_h38_t1
		public  UETMPText txt_baozhuLV_h38_t1{ 
			get { 
				if(_txt_baozhuLV_h38_t1==null){
					_txt_baozhuLV_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("center/wuxinglu/baozhuLV_h38_t1");
				}
				return _txt_baozhuLV_h38_t1;
			}
		}
		/// <summary>
		/// Unsuffixed because wuxinglu is the first center container holding shuoming_h30_t2. The
		/// rest take suffixes in field order: wushuxing _1, shenbing _2, fashu _3, shengwu _4,
		/// baozhu _5, yingxiong _6, xixingxiaodui _7, headFrame _8, designation _9.
		/// </summary>
		private UETMPText _txt_shuoming_h30_t2;//center/wuxinglu/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2{ 
			get { 
				if(_txt_shuoming_h30_t2==null){
					_txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("center/wuxinglu/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2;
			}
		}
		private UEContainer _cont_wushuxing;//center/wushuxing
		public  UEContainer cont_wushuxing{ 
			get { 
				if(_cont_wushuxing==null){
					_cont_wushuxing = m_uiTrans.FindUEComponent<UEContainer>("center/wushuxing");
				}
				return _cont_wushuxing;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_1;//center/wushuxing/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_1{ 
			get { 
				if(_txt_shuoming_h30_t2_1==null){
					_txt_shuoming_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("center/wushuxing/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_1;
			}
		}
		/// <summary>
		/// From here on, each center container pairs its shuoming_h30_t2 label with a plain
		/// UEScrollView named after the container. These are not the vertical variant used on the
		/// right; for example, this one is wushuxingScrollView under wushuxing.
		/// </summary>
		private UEScrollView _scv_wushuxingScrollView;//center/wushuxing/wushuxingScrollView
		public  UEScrollView scv_wushuxingScrollView{ 
			get { 
				if(_scv_wushuxingScrollView==null){
					_scv_wushuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/wushuxing/wushuxingScrollView");
				}
				return _scv_wushuxingScrollView;
			}
		}
		private UEContainer _cont_shenbing;//center/shenbing
		public  UEContainer cont_shenbing{ 
			get { 
				if(_cont_shenbing==null){
					_cont_shenbing = m_uiTrans.FindUEComponent<UEContainer>("center/shenbing");
				}
				return _cont_shenbing;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_2;//center/shenbing/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_2{ 
			get { 
				if(_txt_shuoming_h30_t2_2==null){
					_txt_shuoming_h30_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("center/shenbing/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_2;
			}
		}
		/// <summary>
		/// The container, label and scroll view trio repeats unchanged through designation; only
		/// the container name in each path differs.
		/// </summary>
		private UEScrollView _scv_shenbingScrollView;//center/shenbing/shenbingScrollView
		public  UEScrollView scv_shenbingScrollView{ 
			get { 
				if(_scv_shenbingScrollView==null){
					_scv_shenbingScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/shenbing/shenbingScrollView");
				}
				return _scv_shenbingScrollView;
			}
		}
		private UEContainer _cont_fashu;//center/fashu
		public  UEContainer cont_fashu{ 
			get { 
				if(_cont_fashu==null){
					_cont_fashu = m_uiTrans.FindUEComponent<UEContainer>("center/fashu");
				}
				return _cont_fashu;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_3;//center/fashu/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_3{ 
			get { 
				if(_txt_shuoming_h30_t2_3==null){
					_txt_shuoming_h30_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("center/fashu/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_3;
			}
		}
		private UEScrollView _scv_fashuScrollView;//center/fashu/fashuScrollView
		public  UEScrollView scv_fashuScrollView{ 
			get { 
				if(_scv_fashuScrollView==null){
					_scv_fashuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/fashu/fashuScrollView");
				}
				return _scv_fashuScrollView;
			}
		}
		private UEContainer _cont_shengwu;//center/shengwu
		public  UEContainer cont_shengwu{ 
			get { 
				if(_cont_shengwu==null){
					_cont_shengwu = m_uiTrans.FindUEComponent<UEContainer>("center/shengwu");
				}
				return _cont_shengwu;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_4;//center/shengwu/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_4{ 
			get { 
				if(_txt_shuoming_h30_t2_4==null){
					_txt_shuoming_h30_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("center/shengwu/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_4;
			}
		}
		private UEScrollView _scv_shengwuScrollView;//center/shengwu/shengwuScrollView
		public  UEScrollView scv_shengwuScrollView{ 
			get { 
				if(_scv_shengwuScrollView==null){
					_scv_shengwuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/shengwu/shengwuScrollView");
				}
				return _scv_shengwuScrollView;
			}
		}
		private UEContainer _cont_baozhu;//center/baozhu
		public  UEContainer cont_baozhu{ 
			get { 
				if(_cont_baozhu==null){
					_cont_baozhu = m_uiTrans.FindUEComponent<UEContainer>("center/baozhu");
				}
				return _cont_baozhu;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_5;//center/baozhu/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_5{ 
			get { 
				if(_txt_shuoming_h30_t2_5==null){
					_txt_shuoming_h30_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("center/baozhu/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_5;
			}
		}
		/// <summary>
		/// baozhuScrollView lies under center/baozhu and shares no path with txt_baozhuLV_h38_t1,
		/// which is under center/wuxinglu.
		/// </summary>
		private UEScrollView _scv_baozhuScrollView;//center/baozhu/baozhuScrollView
		public  UEScrollView scv_baozhuScrollView{ 
			get { 
				if(_scv_baozhuScrollView==null){
					_scv_baozhuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/baozhu/baozhuScrollView");
				}
				return _scv_baozhuScrollView;
			}
		}
		private UEContainer _cont_yingxiong;//center/yingxiong
		public  UEContainer cont_yingxiong{ 
			get { 
				if(_cont_yingxiong==null){
					_cont_yingxiong = m_uiTrans.FindUEComponent<UEContainer>("center/yingxiong");
				}
				return _cont_yingxiong;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_6;//center/yingxiong/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_6{ 
			get { 
				if(_txt_shuoming_h30_t2_6==null){
					_txt_shuoming_h30_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("center/yingxiong/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_6;
			}
		}
		private UEScrollView _scv_yingxiongScrollView;//center/yingxiong/yingxiongScrollView
		public  UEScrollView scv_yingxiongScrollView{ 
			get { 
				if(_scv_yingxiongScrollView==null){
					_scv_yingxiongScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/yingxiong/yingxiongScrollView");
				}
				return _scv_yingxiongScrollView;
			}
		}
		private UEContainer _cont_xixingxiaodui;//center/xixingxiaodui
		public  UEContainer cont_xixingxiaodui{ 
			get { 
				if(_cont_xixingxiaodui==null){
					_cont_xixingxiaodui = m_uiTrans.FindUEComponent<UEContainer>("center/xixingxiaodui");
				}
				return _cont_xixingxiaodui;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_7;//center/xixingxiaodui/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_7{ 
			get { 
				if(_txt_shuoming_h30_t2_7==null){
					_txt_shuoming_h30_t2_7 = m_uiTrans.FindUEComponent<UETMPText>("center/xixingxiaodui/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_7;
			}
		}
		private UEScrollView _scv_xixingxiaoduiScrollView;//center/xixingxiaodui/xixingxiaoduiScrollView
		public  UEScrollView scv_xixingxiaoduiScrollView{ 
			get { 
				if(_scv_xixingxiaoduiScrollView==null){
					_scv_xixingxiaoduiScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/xixingxiaodui/xixingxiaoduiScrollView");
				}
				return _scv_xixingxiaoduiScrollView;
			}
		}
		private UEContainer _cont_headFrame;//center/headFrame
		public  UEContainer cont_headFrame{ 
			get { 
				if(_cont_headFrame==null){
					_cont_headFrame = m_uiTrans.FindUEComponent<UEContainer>("center/headFrame");
				}
				return _cont_headFrame;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_8;//center/headFrame/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_8{ 
			get { 
				if(_txt_shuoming_h30_t2_8==null){
					_txt_shuoming_h30_t2_8 = m_uiTrans.FindUEComponent<UETMPText>("center/headFrame/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_8;
			}
		}
		private UEScrollView _scv_headFrameScrollView;//center/headFrame/headFrameScrollView
		public  UEScrollView scv_headFrameScrollView{ 
			get { 
				if(_scv_headFrameScrollView==null){
					_scv_headFrameScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/headFrame/headFrameScrollView");
				}
				return _scv_headFrameScrollView;
			}
		}
		private UEContainer _cont_designation;//center/designation
		public  UEContainer cont_designation{ 
			get { 
				if(_cont_designation==null){
					_cont_designation = m_uiTrans.FindUEComponent<UEContainer>("center/designation");
				}
				return _cont_designation;
			}
		}
		private UETMPText _txt_shuoming_h30_t2_9;//center/designation/shuoming_h30_t2
		public  UETMPText txt_shuoming_h30_t2_9{ 
			get { 
				if(_txt_shuoming_h30_t2_9==null){
					_txt_shuoming_h30_t2_9 = m_uiTrans.FindUEComponent<UETMPText>("center/designation/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2_9;
			}
		}
		private UEScrollView _scv_designationScrollView;//center/designation/designationScrollView
		public  UEScrollView scv_designationScrollView{ 
			get { 
				if(_scv_designationScrollView==null){
					_scv_designationScrollView = m_uiTrans.FindUEComponent<UEScrollView>("center/designation/designationScrollView");
				}
				return _scv_designationScrollView;
			}
		}
		/// <summary>
		/// Base creation runs first, then the handler is registered; reading btn_back here is what
		/// triggers its first path lookup.
		/// </summary>
		protected override bool OnCreate() 
		{
			base.OnCreate();
			// The delegate is created from a virtual method on this instance, so a subclass
			// override of On_ClickBtn_back is what runs on click.
			btn_back.AddClickAction(On_ClickBtn_back); 
			return true; 
		} 

		/// <summary>
		/// Receives the clicked GameObject; this body is empty, so the back button has no effect
		/// unless a subclass overrides it.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo){}
	}
}
