/*
 * Exposes the widgets of a screen laid out under a safetyarea root as lazily resolved, cached
 * properties, each found by a fixed path relative to the inherited m_uiTrans. They form groups:
 * two vertical scroll views on the left and right, two name and level text pairs under top plus a
 * time label, and a button with six images and two texts under topleft. There are also three
 * sliders per side under center. OnCreate runs the base setup and then routes the button's clicks
 * to an overridable handler.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	/// <summary>
	/// m_uiTrans and the overridden OnCreate come from UGUIBase; every getter below dereferences
	/// m_uiTrans, so it must be assigned before any widget is read.
	/// </summary>
	public class UE_UE_battle_offline : UGUIBase
	{
		/// <remarks>
		/// 
		/// path : safetyarea/left/LeftBuddyShowScrollView
		/// </remarks>
		UEGUI.UEScrollView_Vertical _cont_LeftBuddyShowScrollView = null;
		public UEGUI.UEScrollView_Vertical cont_LeftBuddyShowScrollView
		{
			get
			{
				// The == check uses Unity's overloaded equality, so a destroyed component also
				// counts as null and triggers a fresh lookup on the next read.
				if (_cont_LeftBuddyShowScrollView == null)
				{
					// Transform.Find returns null if the path is absent, and GetComponent is then
					// called on null and throws NullReferenceException; the FindUEComponent
					// getters below take a different lookup route.
					_cont_LeftBuddyShowScrollView = m_uiTrans.Find("safetyarea/left/LeftBuddyShowScrollView").GetComponent<UEGUI.UEScrollView_Vertical>();
				}
				return _cont_LeftBuddyShowScrollView;
			}
		}
		/// <remarks>
		/// 
		/// path : safetyarea/right/rightBuddyShowScrollView
		/// </remarks>
		UEGUI.UEScrollView_Vertical _cont_rightBuddyShowScrollView = null;
		public UEGUI.UEScrollView_Vertical cont_rightBuddyShowScrollView
		{
			get
			{
				if (_cont_rightBuddyShowScrollView == null)
				{
					// This uses the same Find-then-GetComponent route as the left list; the two
					// differ only in the left versus right branch of the path.
					_cont_rightBuddyShowScrollView = m_uiTrans.Find("safetyarea/right/rightBuddyShowScrollView").GetComponent<UEGUI.UEScrollView_Vertical>();
				}
				return _cont_rightBuddyShowScrollView;
			}
		}
		//----------------------------------------------------------
		UEGUI.UETMPText _txt_dengji_h34 = null;//难度反写
		UEGUI.UETMPText _txt_name_h34 = null;//难度
		UEGUI.UETMPText _txt_dengji_h34_1 = null;//难度反写
		UEGUI.UETMPText _txt_name_h34_1 = null;//难度
		/// <summary>
		/// This field is held as a UEText, unlike the UETMPText labels around it, so code setting
		/// it must use the UEText API.
		/// </summary>
		UEGUI.UEText _img_time_artnum_00 = null;//5.jpg
		UEGUI.UETMPButton _btn_shezhi = null;//图片01
		UEGUI.UEImage _img_wifiR01 = null;//图片01
		UEGUI.UEImage _img_wifiR02 = null;//图片01
		UEGUI.UEImage _img_wifiR03 = null;//图片01
		UEGUI.UEImage _img_wifi01 = null;//图片01
		UEGUI.UEImage _img_wifi02 = null;//图片01
		UEGUI.UEImage _img_wifi03 = null;//图片01
		UEGUI.UETMPText _txt_shuzi_h19 = null;//0achuanjiangeMS
		UEGUI.UETMPText _txt_ms_h17 = null;//MSachuanjiange
		UEGUI.UESlider _slider_left_blood1 = null;//bloodSlider1
		UEGUI.UESlider _slider_left_blood2 = null;//bloodSlider1
		UEGUI.UESlider _slider_left_blood3 = null;//bloodSlider1
		UEGUI.UESlider _slider_right_blood1 = null;//bloodSlider1
		UEGUI.UESlider _slider_right_blood2 = null;//bloodSlider1
		UEGUI.UESlider _slider_right_blood3 = null;//bloodSlider1
		//----------------------------------------------------------
		/// <remarks>
		/// 
		/// path : safetyarea/top/difang/dengji_h34
		/// </remarks>
		public UEGUI.UETMPText txt_dengji_h34
		{
			get
			{
				if (_txt_dengji_h34 == null)
				{
					// Resolved under the difang branch; txt_dengji_h34_1 uses the same leaf name
					// under wode, so only the path's parent node tells the pair apart.
					_txt_dengji_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/top/difang/dengji_h34");
				}
				return _txt_dengji_h34;
			}
		}
		/// <remarks>
		/// 
		/// path : safetyarea/top/difang/name_h34
		/// </remarks>
		public UEGUI.UETMPText txt_name_h34
		{
			get
			{
				if (_txt_name_h34 == null)
				{
					// Pairs with txt_dengji_h34 under difang, while txt_name_h34_1 is the matching
					// label under wode.
					_txt_name_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/top/difang/name_h34");
				}
				return _txt_name_h34;
			}
		}
		/// <remarks>
		/// 
		/// path : safetyarea/top/wode/dengji_h34
		/// </remarks>
		public UEGUI.UETMPText txt_dengji_h34_1
		{
			get
			{
				if (_txt_dengji_h34_1 == null)
				{
					// The _1 suffix marks the wode copy of dengji_h34, whose leaf name matches the
					// difang label.
					_txt_dengji_h34_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/top/wode/dengji_h34");
				}
				return _txt_dengji_h34_1;
			}
		}
		/// <remarks>
		/// 
		/// path : safetyarea/top/wode/name_h34
		/// </remarks>
		public UEGUI.UETMPText txt_name_h34_1
		{
			get
			{
				if (_txt_name_h34_1 == null)
				{
					_txt_name_h34_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/top/wode/name_h34");
				}
				return _txt_name_h34_1;
			}
		}
		/// <summary>
		/// 图片
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/top/time/time_artnum_00
		/// </remarks>
		public UEGUI.UEText img_time_artnum_00
		{
			get
			{
				if (_img_time_artnum_00 == null)
				{
					// The time label sits in its own top/time node, apart from the two name and
					// level groups.
					_img_time_artnum_00 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/top/time/time_artnum_00");
				}
				return _img_time_artnum_00;
			}
		}
		/// <remarks>
		/// 图片01
		/// path : safetyarea/topleft/shezhi
		/// </remarks>
		public UEGUI.UETMPButton btn_shezhi
		{
			get
			{
				if (_btn_shezhi == null)
				{
					// OnCreate reads this getter to attach the click handler, so the button is
					// resolved during creation rather than on a later first use.
					_btn_shezhi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/shezhi");
				}
				return _btn_shezhi;
			}
		}
		/// <summary>
		/// 图片01
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/topleft/wifi/wifiR01
		/// </remarks>
		public UEGUI.UEImage img_wifiR01
		{
			get
			{
				if (_img_wifiR01 == null)
				{
					// wifiR01 to wifiR03 and wifi01 to wifi03 all share the
					// safetyarea/topleft/wifi parent, each with its own cache and its own lookup.
					_img_wifiR01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/wifi/wifiR01");
				}
				return _img_wifiR01;
			}
		}
		/// <remarks>
		/// 图片01
		/// path : safetyarea/topleft/wifi/wifiR02
		/// </remarks>
		public UEGUI.UEImage img_wifiR02
		{
			get
			{
				if (_img_wifiR02 == null)
				{
					_img_wifiR02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/wifi/wifiR02");
				}
				return _img_wifiR02;
			}
		}
		/// <remarks>
		/// 图片01
		/// path : safetyarea/topleft/wifi/wifiR03
		/// </remarks>
		public UEGUI.UEImage img_wifiR03
		{
			get
			{
				if (_img_wifiR03 == null)
				{
					_img_wifiR03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/wifi/wifiR03");
				}
				return _img_wifiR03;
			}
		}
		/// <remarks>
		/// 图片01
		/// path : safetyarea/topleft/wifi/wifi01
		/// </remarks>
		public UEGUI.UEImage img_wifi01
		{
			get
			{
				if (_img_wifi01 == null)
				{
					_img_wifi01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/wifi/wifi01");
				}
				return _img_wifi01;
			}
		}
		/// <remarks>
		/// 图片01
		/// path : safetyarea/topleft/wifi/wifi02
		/// </remarks>
		public UEGUI.UEImage img_wifi02
		{
			get
			{
				if (_img_wifi02 == null)
				{
					_img_wifi02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/wifi/wifi02");
				}
				return _img_wifi02;
			}
		}
		/// <remarks>
		/// 图片01
		/// path : safetyarea/topleft/wifi/wifi03
		/// </remarks>
		public UEGUI.UEImage img_wifi03
		{
			get
			{
				if (_img_wifi03 == null)
				{
					_img_wifi03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topleft/wifi/wifi03");
				}
				return _img_wifi03;
			}
		}
		/// <summary>
		/// 0achuanjiangeMS
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/topleft/wifi/shuzi_h19
		/// </remarks>
		public UEGUI.UETMPText txt_shuzi_h19
		{
			get
			{
				if (_txt_shuzi_h19 == null)
				{
					// This text and ms_h17 live under the same wifi node as the six images.
					_txt_shuzi_h19 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/wifi/shuzi_h19");
				}
				return _txt_shuzi_h19;
			}
		}
		/// <summary>
		/// MSachuanjiange
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/topleft/wifi/ms_h17
		/// </remarks>
		public UEGUI.UETMPText txt_ms_h17
		{
			get
			{
				if (_txt_ms_h17 == null)
				{
					_txt_ms_h17 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/wifi/ms_h17");
				}
				return _txt_ms_h17;
			}
		}
		/// <summary>
		/// bloodSlider1
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/center/left/bloodSlider1
		/// </remarks>
		public UEGUI.UESlider slider_left_blood1
		{
			get
			{
				if (_slider_left_blood1 == null)
				{
					// Three sliders per side share the leaf names bloodSlider1 to bloodSlider3, so
					// only the center/left or center/right parent in the path tells
					// slider_left_blood1 apart from slider_right_blood1, for example.
					_slider_left_blood1 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/left/bloodSlider1");
				}
				return _slider_left_blood1;
			}
		}
		/// <summary>
		/// bloodSlider2
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/center/left/bloodSlider2
		/// </remarks>
		public UEGUI.UESlider slider_left_blood2
		{
			get
			{
				if (_slider_left_blood2 == null)
				{
					_slider_left_blood2 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/left/bloodSlider2");
				}
				return _slider_left_blood2;
			}
		}
		/// <summary>
		/// bloodSlider3
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/center/left/bloodSlider3
		/// </remarks>
		public UEGUI.UESlider slider_left_blood3
		{
			get
			{
				if (_slider_left_blood3 == null)
				{
					_slider_left_blood3 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/left/bloodSlider3");
				}
				return _slider_left_blood3;
			}
		}
		/// <summary>
		/// bloodSlider1
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/center/right/bloodSlider1
		/// </remarks>
		public UEGUI.UESlider slider_right_blood1
		{
			get
			{
				if (_slider_right_blood1 == null)
				{
					// Right-side counterpart of slider_left_blood1, differing only in the right
					// parent node.
					_slider_right_blood1 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/right/bloodSlider1");
				}
				return _slider_right_blood1;
			}
		}
		/// <summary>
		/// bloodSlider2
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/center/right/bloodSlider2
		/// </remarks>
		public UEGUI.UESlider slider_right_blood2
		{
			get
			{
				if (_slider_right_blood2 == null)
				{
					_slider_right_blood2 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/right/bloodSlider2");
				}
				return _slider_right_blood2;
			}
		}
		/// <summary>
		/// bloodSlider3
		/// </summary>
		/// <remarks>
		/// 
		/// path : safetyarea/center/right/bloodSlider3
		/// </remarks>
		public UEGUI.UESlider slider_right_blood3
		{
			get
			{
				if (_slider_right_blood3 == null)
				{
					_slider_right_blood3 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/right/bloodSlider3");
				}
				return _slider_right_blood3;
			}
		}
		/// <summary>
		/// 创建后开始初始化游戏内容
		/// </summary>	
		protected override bool OnCreate()
		{
			// The base result is ignored, so this override reports success even if base.OnCreate
			// returns false.
			base.OnCreate();
			// This is the only listener attached here; the sliders, scroll views and text labels
			// get none from this class.
			this.btn_shezhi.AddClickAction(On_ClickBtn_shezhi);

			return true;
		}
		/// <summary>
		/// 设置按钮点击
		/// </summary>
		/// <param name="btnGo"></param>
		public virtual void On_ClickBtn_shezhi(GameObject btnGo)
		{
		}
	}
}
