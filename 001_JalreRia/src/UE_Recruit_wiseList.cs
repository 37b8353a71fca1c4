/*
 * Exposes the widgets of a selection panel: a close button, a confirm button, three scroll views,
 * text fields and a row of six tabs under topTab. Each widget is looked up by path under m_uiTrans
 * the first time its property is read, then cached in the matching private field. OnCreate runs
 * the base setup and registers all eight buttons to empty virtual click handlers for subclasses to
 * override.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using JalreRia;
using UEGUI;
using Debug = UnityEngine.Debug;
namespace JalreRia
{
	public class UE_Recruit_wiseList : UGUIBase
	{
		/// <summary>
		/// Backing caches for the lazy properties below. Each stays null until its property is
		/// first read, and a lookup that yields null is repeated on every later read.
		/// </summary>
		UEGUI.UETMPButton _btn_guanbi;
		UEGUI.UETMPText _txt_title_s34_t1;
		UEGUI.UEScrollView _scv_YXchiScrollView;
		UEGUI.UETMPText _txt_shuoming_h30;
		UEGUI.UETMPButton _btn_weixuanzhong;
		UEGUI.UEContainer _con_highlight;
		UEGUI.UETMPButton _btn_weixuanzhong_1;
		UEGUI.UEContainer _con_highlight_1;
		UEGUI.UETMPButton _btn_weixuanzhong_2;
		UEGUI.UEContainer _con_highlight_2;
		UEGUI.UETMPButton _btn_weixuanzhong_3;
		UEGUI.UEContainer _con_highlight_3;
		UEGUI.UETMPButton _btn_weixuanzhong_4;
		UEGUI.UEContainer _con_highlight_4;
		UEGUI.UETMPButton _btn_weixuanzhong_5;
		UEGUI.UEContainer _con_highlight_5;
		UEGUI.UETMPButton _btn_BTN_queren;
		UEGUI.UEScrollView_horizontal _cont_xinyuancaoScrollView;
		UEGUI.UETMPText _txt_shuoming_h30_t5;
		public UEGUI.UETMPButton btn_guanbi
		{
			get
			{
				if(_btn_guanbi == null)
				{
					_btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/guanbi");
				}
				return _btn_guanbi;
			}
		}
		public UEGUI.UETMPText txt_title_s34_t1
		{
			get
			{
				if(_txt_title_s34_t1 == null)
				{
					_txt_title_s34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_s34_t1");
				}
				return _txt_title_s34_t1;
			}
		}
		public UEGUI.UEScrollView scv_YXchiScrollView
		{
			get
			{
				if(_scv_YXchiScrollView == null)
				{
					// Unlike the other two scroll views, this is the plain UEScrollView type, and
					// it sits under the choose node together with the tabs.
					_scv_YXchiScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/choose/YXchi.ScrollView");
				}
				return _scv_YXchiScrollView;
			}
		}
		public UEGUI.UETMPText txt_shuoming_h30
		{
			get
			{
				if(_txt_shuoming_h30 == null)
				{
					_txt_shuoming_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/choose/shuoming_h30");
				}
				return _txt_shuoming_h30;
			}
		}
		/// <summary>
		/// Tabs come in button/highlight pairs that share one parent under topTab. The unsuffixed
		/// pair uses quanbu, then suffixes _1 to _5 use jin, mu, shui, huo and tu in that order.
		/// </summary>
		public UEGUI.UETMPButton btn_weixuanzhong
		{
			get
			{
				if(_btn_weixuanzhong == null)
				{
					_btn_weixuanzhong = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/choose/topTab/quanbu/weixuanzhong");
				}
				return _btn_weixuanzhong;
			}
		}
		/// <summary>
		/// No code in this class reads this, so it resolves only when a subclass or caller first
		/// reads it.
		/// </summary>
		public UEGUI.UEContainer con_highlight
		{
			get
			{
				if(_con_highlight == null)
				{
					_con_highlight = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/choose/topTab/quanbu/highlight");
				}
				return _con_highlight;
			}
		}
		public UEGUI.UETMPButton btn_weixuanzhong_1
		{
			get
			{
				if(_btn_weixuanzhong_1 == null)
				{
					// Same parent (jin) as con_highlight_1, so moving a tab means changing both
					// paths together.
					_btn_weixuanzhong_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/choose/topTab/jin/weixuanzhong");
				}
				return _btn_weixuanzhong_1;
			}
		}
		public UEGUI.UEContainer con_highlight_1
		{
			get
			{
				if(_con_highlight_1 == null)
				{
					_con_highlight_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/choose/topTab/jin/highlight");
				}
				return _con_highlight_1;
			}
		}
		public UEGUI.UETMPButton btn_weixuanzhong_2
		{
			get
			{
				if(_btn_weixuanzhong_2 == null)
				{
					_btn_weixuanzhong_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/choose/topTab/mu/weixuanzhong");
				}
				return _btn_weixuanzhong_2;
			}
		}
		public UEGUI.UEContainer con_highlight_2
		{
			get
			{
				if(_con_highlight_2 == null)
				{
					_con_highlight_2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/choose/topTab/mu/highlight");
				}
				return _con_highlight_2;
			}
		}
		public UEGUI.UETMPButton btn_weixuanzhong_3
		{
			get
			{
				if(_btn_weixuanzhong_3 == null)
				{
					_btn_weixuanzhong_3 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/choose/topTab/shui/weixuanzhong");
				}
				return _btn_weixuanzhong_3;
			}
		}
		public UEGUI.UEContainer con_highlight_3
		{
			get
			{
				if(_con_highlight_3 == null)
				{
					_con_highlight_3 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/choose/topTab/shui/highlight");
				}
				return _con_highlight_3;
			}
		}
		public UEGUI.UETMPButton btn_weixuanzhong_4
		{
			get
			{
				if(_btn_weixuanzhong_4 == null)
				{
					_btn_weixuanzhong_4 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/choose/topTab/huo/weixuanzhong");
				}
				return _btn_weixuanzhong_4;
			}
		}
		public UEGUI.UEContainer con_highlight_4
		{
			get
			{
				if(_con_highlight_4 == null)
				{
					_con_highlight_4 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/choose/topTab/huo/highlight");
				}
				return _con_highlight_4;
			}
		}
		public UEGUI.UETMPButton btn_weixuanzhong_5
		{
			get
			{
				if(_btn_weixuanzhong_5 == null)
				{
					// Last of the six tab pairs this class binds.
					_btn_weixuanzhong_5 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/choose/topTab/tu/weixuanzhong");
				}
				return _btn_weixuanzhong_5;
			}
		}
		public UEGUI.UEContainer con_highlight_5
		{
			get
			{
				if(_con_highlight_5 == null)
				{
					_con_highlight_5 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/choose/topTab/tu/highlight");
				}
				return _con_highlight_5;
			}
		}
		public UEGUI.UETMPButton btn_BTN_queren
		{
			get
			{
				if(_btn_BTN_queren == null)
				{
					// Sits directly under center rather than under choose, so it is outside the
					// tab row.
					_btn_BTN_queren = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_queren");
				}
				return _btn_BTN_queren;
			}
		}
		public UEGUI.UEScrollView_horizontal cont_xinyuancaoScrollView
		{
			get
			{
				if(_cont_xinyuancaoScrollView == null)
				{
					// The only horizontal scroll view here, also placed outside choose.
					_cont_xinyuancaoScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("safetyarea/center/xinyuancao.ScrollView");
				}
				return _cont_xinyuancaoScrollView;
			}
		}
		public UEGUI.UETMPText txt_shuoming_h30_t5
		{
			get
			{
				if(_txt_shuoming_h30_t5 == null)
				{
					// A different node from txt_shuoming_h30: this one is under center, that one
					// under choose.
					_txt_shuoming_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/shuoming_h30_t5");
				}
				return _txt_shuoming_h30_t5;
			}
		}
		protected override bool OnCreate()
		{
			// Calls base.OnCreate before touching any button. Its result is discarded, and true is
			// returned regardless.
			base.OnCreate();
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			// Each tab button gets its own handler, so a subclass can tell tabs apart by which
			// method fires.
			btn_weixuanzhong.AddClickAction(On_ClickBtn_weixuanzhong);
			btn_weixuanzhong_1.AddClickAction(On_ClickBtn_weixuanzhong_1);
			btn_weixuanzhong_2.AddClickAction(On_ClickBtn_weixuanzhong_2);
			btn_weixuanzhong_3.AddClickAction(On_ClickBtn_weixuanzhong_3);
			btn_weixuanzhong_4.AddClickAction(On_ClickBtn_weixuanzhong_4);
			btn_weixuanzhong_5.AddClickAction(On_ClickBtn_weixuanzhong_5);
			// Registering here forces all eight button lookups at creation. Texts, containers and
			// scroll views stay unresolved until read.
			btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);
			return true;
		}
		/// <summary>
		/// Empty here, so a click does nothing unless a subclass overrides this.
		/// </summary>
		public virtual void On_ClickBtn_guanbi(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_weixuanzhong(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_weixuanzhong_1(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_weixuanzhong_2(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_weixuanzhong_3(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_weixuanzhong_4(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_weixuanzhong_5(GameObject btnGo)
		{
		}
		/// <summary>
		/// Empty like the others. The doubled btn_BTN prefix comes from keeping the node name
		/// BTN_queren as it is.
		/// </summary>
		public virtual void On_ClickBtn_BTN_queren(GameObject btnGo)
		{
		}
	}
}
