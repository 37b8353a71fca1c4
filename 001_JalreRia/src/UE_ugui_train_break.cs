/*
 * Exposes the widgets of a panel rooted at safetyarea/center/tupo as lazily resolved, cached
 * properties, each found by its hierarchy path under m_uiTrans on first read. The widgets include
 * a cost row (xiaohao, with price and quantity texts and two icons), two sliders, an arrow image,
 * and description and hint texts. An empty node holds two point groups, pt1 and pt2, each with a
 * name text and an icon. OnCreate registers two button clicks and two slider value-change
 * callbacks, all routed to empty virtual methods that an override fills in.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events; 
namespace JalreRia
{
	public class UE_ugui_train_break : UGUIBase 
	{
		/// <summary>
		/// Every backing field starts null and is set by its property. If the path matches nothing,
		/// the field stays null and each later read repeats the search.
		/// </summary>
		private UETMPText _txt_title_s34;
		private UETMPButton _btn_quxiao;
		private UETMPButton _btn_tupo;
		/// <summary>
		/// cont_xiaohao is the parent of the next five widgets; their paths all extend
		/// safetyarea/center/tupo/xiaohao.
		/// </summary>
		private UEContainer _cont_xiaohao;
		private UETMPText _txt_jiage_h34;
		private UEImage _img_7_size38;
		private UETMPText _txt_shuliang_h34;
		private UEImage _img_11_size38;
		private UETMPText _txt_xiaohao_h34;
		private UEImage _img_icon_jiantouo_an;
		private UETMPText _txt_shuoming_h26;
		private UESlider _slider_jingjie_jindu;
		private UETMPText _txt_tishi_h34;
		private UESlider _slider_jingdu;
		/// <summary>
		/// cont_empty is the parent of cont_pt1 and cont_pt2, which hold the jingjie01 and
		/// jingjie02 text and icon respectively.
		/// </summary>
		private UEContainer _cont_empty;
		private UEContainer _cont_pt1;
		private UETMPText _txt_jingjie01_h40;
		private UEImage _img_icon_jingjie01;
		private UEContainer _cont_pt2;
		private UETMPText _txt_jingjie02_h40;
		private UEImage _img_icon_jingjie02;
		private UETMPText _txt_tupodesc;
		public UETMPText txt_title_s34
		{
			get
			{
				if (_txt_title_s34 == null)
				{
					_txt_title_s34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/title_s34");
				}
				return _txt_title_s34;
			}
		}

		public UETMPButton btn_quxiao
		{
			get
			{
				if (_btn_quxiao == null)
				{
					_btn_quxiao = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tupo/quxiao");
				}
				return _btn_quxiao;
			}
		}

		public UETMPButton btn_tupo
		{
			get
			{
				if (_btn_tupo == null)
				{
					_btn_tupo = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tupo/tupo");
				}
				return _btn_tupo;
			}
		}

		public UEContainer cont_xiaohao
		{
			get
			{
				if (_cont_xiaohao == null)
				{
					_cont_xiaohao = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tupo/xiaohao");
				}
				return _cont_xiaohao;
			}
		}

		public UETMPText txt_jiage_h34
		{
			get
			{
				if (_txt_jiage_h34 == null)
				{
					_txt_jiage_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/xiaohao/jiage_h34");
				}
				return _txt_jiage_h34;
			}
		}

		public UEImage img_7_size38
		{
			get
			{
				if (_img_7_size38 == null)
				{
					// Node names such as 7_size38 and 11_size38 are matched literally, so renaming
					// either node in the hierarchy breaks its lookup.
					_img_7_size38 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tupo/xiaohao/7_size38");
				}
				return _img_7_size38;
			}
		}

		public UETMPText txt_shuliang_h34
		{
			get
			{
				if (_txt_shuliang_h34 == null)
				{
					_txt_shuliang_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/xiaohao/shuliang_h34");
				}
				return _txt_shuliang_h34;
			}
		}

		public UEImage img_11_size38
		{
			get
			{
				if (_img_11_size38 == null)
				{
					_img_11_size38 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tupo/xiaohao/11_size38");
				}
				return _img_11_size38;
			}
		}

		public UETMPText txt_xiaohao_h34
		{
			get
			{
				if (_txt_xiaohao_h34 == null)
				{
					_txt_xiaohao_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/xiaohao/xiaohao_h34");
				}
				return _txt_xiaohao_h34;
			}
		}

		public UEImage img_icon_jiantouo_an
		{
			get
			{
				if (_img_icon_jiantouo_an == null)
				{
					_img_icon_jiantouo_an = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tupo/icon_jiantouo_an");
				}
				return _img_icon_jiantouo_an;
			}
		}

		public UETMPText txt_shuoming_h26
		{
			get
			{
				if (_txt_shuoming_h26 == null)
				{
					_txt_shuoming_h26 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/shuoming_h26");
				}
				return _txt_shuoming_h26;
			}
		}

		public UESlider slider_jingjie_jindu
		{
			get
			{
				if (_slider_jingjie_jindu == null)
				{
					// slider_jingjie_jindu and slider_jingdu are two separate sliders directly
					// under tupo, each with its own callback registered in OnCreate.
					_slider_jingjie_jindu = this.m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/tupo/jingjie_jindu");
				}
				return _slider_jingjie_jindu;
			}
		}

		public UETMPText txt_tishi_h34
		{
			get
			{
				if (_txt_tishi_h34 == null)
				{
					_txt_tishi_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/tishi_h34");
				}
				return _txt_tishi_h34;
			}
		}

		public UESlider slider_jingdu
		{
			get
			{
				if (_slider_jingdu == null)
				{
					_slider_jingdu = this.m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/tupo/jingdu");
				}
				return _slider_jingdu;
			}
		}

		public UEContainer cont_empty
		{
			get
			{
				if (_cont_empty == null)
				{
					_cont_empty = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tupo/empty");
				}
				return _cont_empty;
			}
		}

		public UEContainer cont_pt1
		{
			get
			{
				if (_cont_pt1 == null)
				{
					_cont_pt1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tupo/empty/pt1");
				}
				return _cont_pt1;
			}
		}

		public UETMPText txt_jingjie01_h40
		{
			get
			{
				if (_txt_jingjie01_h40 == null)
				{
					_txt_jingjie01_h40 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/empty/pt1/jingjie01_h40");
				}
				return _txt_jingjie01_h40;
			}
		}

		public UEImage img_icon_jingjie01
		{
			get
			{
				if (_img_icon_jingjie01 == null)
				{
					_img_icon_jingjie01 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tupo/empty/pt1/icon_jingjie01");
				}
				return _img_icon_jingjie01;
			}
		}

		public UEContainer cont_pt2
		{
			get
			{
				if (_cont_pt2 == null)
				{
					_cont_pt2 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/tupo/empty/pt2");
				}
				return _cont_pt2;
			}
		}

		public UETMPText txt_jingjie02_h40
		{
			get
			{
				if (_txt_jingjie02_h40 == null)
				{
					_txt_jingjie02_h40 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/empty/pt2/jingjie02_h40");
				}
				return _txt_jingjie02_h40;
			}
		}

		public UEImage img_icon_jingjie02
		{
			get
			{
				if (_img_icon_jingjie02 == null)
				{
					_img_icon_jingjie02 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tupo/empty/pt2/icon_jingjie02");
				}
				return _img_icon_jingjie02;
			}
		}

		public UETMPText txt_tupodesc
		{
			get
			{
				if (_txt_tupodesc == null)
				{
					// tupodesc sits directly under tupo, not inside empty or xiaohao.
					_txt_tupodesc = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tupo/tupodesc");
				}
				return _txt_tupodesc;
			}
		}

		protected override bool OnCreate()
		{
			base.OnCreate();

			// Reading these four properties here resolves and caches them at creation.
			btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
			btn_tupo.AddClickAction(On_ClickBtn_tupo);
			// Slider callbacks receive the new value as a float, while button callbacks receive
			// the clicked GameObject.
			slider_jingjie_jindu.AddValueChangedAction(On_slider_jingjie_jindu);
			slider_jingdu.AddValueChangedAction(On_slider_jingdu);
			return true;
		}

		/// <summary>
		/// Does nothing in this class; a subclass override supplies the quxiao button's behavior.
		/// </summary>
		public virtual void On_ClickBtn_quxiao(GameObject btnGo)
		{
		}

		/// <summary>
		/// Empty here as well, so tupo clicks take effect only through an override.
		/// </summary>
		public virtual void On_ClickBtn_tupo(GameObject btnGo)
		{
		}

		/// <summary>
		/// Receives slider_jingjie_jindu's new value through the action added in OnCreate; empty in
		/// this class.
		/// </summary>
		public virtual void On_slider_jingjie_jindu(float value)
		{
		}

		/// <summary>
		/// Follows the same pattern for slider_jingdu. Without an override, value changes have no
		/// effect beyond the slider itself.
		/// </summary>
		public virtual void On_slider_jingdu(float value)
		{
		}

	}
}
