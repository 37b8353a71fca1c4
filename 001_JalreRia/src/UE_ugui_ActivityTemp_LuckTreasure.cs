/*
 * Builds a panel on UGUIBase whose widgets are looked up by path under m_uiTrans on first access
 * and then cached: two scroll views, info texts, a toggle, a top-right button and two button
 * groups, chou1 and chou10, each with an icon and a count text. OnCreate runs the base setup first
 * and then attaches the toggle handler and the three click handlers. All four handlers are empty
 * virtual methods, and the panel holds no state beyond the widget caches.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_ActivityTemp_LuckTreasure : UGUIBase
	{
		/// <summary>
		/// m_uiTrans is not declared in this class and comes from UGUIBase; every property below
		/// resolves its path against it, and a failed lookup leaves the field null, so the next
		/// read searches again.
		/// </summary>
		private UEScrollView _scv_luckScrollView;
		public UEScrollView scv_luckScrollView
		{
			get
			{
				if(_scv_luckScrollView == null) 
				{
					_scv_luckScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/luckScrollView");
				}
				return _scv_luckScrollView;
			}
		}
		private UETMPText _txt_shuoming_h54_t1;
		public UETMPText txt_shuoming_h54_t1
		{
			get
			{
				if(_txt_shuoming_h54_t1 == null) 
				{
					_txt_shuoming_h54_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/Info/shuoming_h54_t1");
				}
				return _txt_shuoming_h54_t1;
			}
		}
		private UETMPText _txt_shuoming_h28_t1;
		public UETMPText txt_shuoming_h28_t1
		{
			get
			{
				if(_txt_shuoming_h28_t1 == null) 
				{
					_txt_shuoming_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/Info/tishi/shuoming_h28_t1");
				}
				return _txt_shuoming_h28_t1;
			}
		}
		private UEToggle _tog_gouxuan;
		public UEToggle tog_gouxuan
		{
			get
			{
				if(_tog_gouxuan == null) 
				{
					_tog_gouxuan = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/Info/gouxuan");
				}
				return _tog_gouxuan;
			}
		}
		private UETMPButton _btn_BTN_chou1;
		public UETMPButton btn_BTN_chou1
		{
			get
			{
				if(_btn_BTN_chou1 == null) 
				{
					_btn_BTN_chou1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/Info/chou1/BTN_chou1");
				}
				return _btn_BTN_chou1;
			}
		}
		/// <summary>
		/// The chou1 and chou10 groups use the same child names, icon_choujuan_size60 and
		/// cishu_s38_t5, so the _1 properties differ from these only in the group named in the
		/// path.
		/// </summary>
		private UEImage _img_icon_choujuan_size60;
		public UEImage img_icon_choujuan_size60
		{
			get
			{
				if(_img_icon_choujuan_size60 == null) 
				{
					_img_icon_choujuan_size60 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/Info/chou1/icon_choujuan_size60");
				}
				return _img_icon_choujuan_size60;
			}
		}
		private UETMPText _txt_cishu_s38_t5;
		public UETMPText txt_cishu_s38_t5
		{
			get
			{
				if(_txt_cishu_s38_t5 == null) 
				{
					_txt_cishu_s38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/Info/chou1/cishu_s38_t5");
				}
				return _txt_cishu_s38_t5;
			}
		}
		private UETMPButton _btn_BTN_chou10;
		public UETMPButton btn_BTN_chou10
		{
			get
			{
				if(_btn_BTN_chou10 == null) 
				{
					_btn_BTN_chou10 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/Info/chou10/BTN_chou10");
				}
				return _btn_BTN_chou10;
			}
		}
		private UEImage _img_icon_choujuan_size60_1;
		public UEImage img_icon_choujuan_size60_1
		{
			get
			{
				if(_img_icon_choujuan_size60_1 == null) 
				{
					_img_icon_choujuan_size60_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/Info/chou10/icon_choujuan_size60");
				}
				return _img_icon_choujuan_size60_1;
			}
		}
		private UETMPText _txt_cishu_s38_t5_1;
		public UETMPText txt_cishu_s38_t5_1
		{
			get
			{
				if(_txt_cishu_s38_t5_1 == null) 
				{
					_txt_cishu_s38_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/Info/chou10/cishu_s38_t5");
				}
				return _txt_cishu_s38_t5_1;
			}
		}
		private UETMPText _txt_gongneng_h34_t1;
		public UETMPText txt_gongneng_h34_t1
		{
			get
			{
				if(_txt_gongneng_h34_t1 == null) 
				{
					_txt_gongneng_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/gongneng_h34_t1");
				}
				return _txt_gongneng_h34_t1;
			}
		}
		/// <summary>
		/// Unlike the other texts in this panel this is a UEText rather than a UETMPText, so code
		/// that sets it goes through that type instead.
		/// </summary>
		private UEText _txt_leijishuliang;
		public UEText txt_leijishuliang
		{
			get
			{
				if(_txt_leijishuliang == null) 
				{
					_txt_leijishuliang = m_uiTrans.FindUEComponent<UEText>("safetyarea/right/leijishuliang");
				}
				return _txt_leijishuliang;
			}
		}
		private UEScrollView _scv_jiangliScrollView;
		public UEScrollView scv_jiangliScrollView
		{
			get
			{
				if(_scv_jiangliScrollView == null) 
				{
					_scv_jiangliScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/jiangli.ScrollView");
				}
				return _scv_jiangliScrollView;
			}
		}
		private UETMPButton _btn_gongneng02;
		public UETMPButton btn_gongneng02
		{
			get
			{
				if(_btn_gongneng02 == null) 
				{
					_btn_gongneng02 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topright/gongneng02");
				}
				return _btn_gongneng02;
			}
		}

		protected override bool OnCreate()
		{
			// base.OnCreate runs before any handler is attached; its return value is not used, and
			// this method returns true.
			base.OnCreate();
			// Reading the four properties here also fills their caches, and each handler is
			// attached once per OnCreate call.
			this.tog_gouxuan.AddToggleAction(On_tog_gouxuan);
			this.btn_BTN_chou1.AddClickAction(On_ClickBtn_BTN_chou1);
			this.btn_BTN_chou10.AddClickAction(On_ClickBtn_BTN_chou10);
			this.btn_gongneng02.AddClickAction(On_ClickBtn_gongneng02);
			return true;
		}

		/// <summary>
		/// Receives the toggle's new on or off state; the body is empty here.
		/// </summary>
		public virtual void On_tog_gouxuan(bool value)
		{
		}

		/// <summary>
		/// The chou1 and chou10 buttons have separate handlers, so an override can tell the two
		/// buttons apart without inspecting btnGo.
		/// </summary>
		public virtual void On_ClickBtn_BTN_chou1(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_BTN_chou10(GameObject btnGo)
		{
		}

		/// <summary>
		/// Handler for the top-right gongneng02 button; like the others it is empty, so a click has
		/// no effect until overridden.
		/// </summary>
		public virtual void On_ClickBtn_gongneng02(GameObject btnGo)
		{
		}
	}
}
