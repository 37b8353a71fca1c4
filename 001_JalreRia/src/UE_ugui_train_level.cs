/*
 * Maps a list panel's nodes to lazily resolved, cached properties found by path under m_uiTrans.
 * These are the safetyarea root, a mask image, panel and title images, a title text, a close
 * button, a scroll view and one item node inside it. Only the close button gets a handler in
 * OnCreate, and that handler is an empty virtual method. The mask here is an image, so unlike the
 * mask buttons of other panels it has no click registration.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events; 
namespace JalreRia
{
	public class UE_ugui_train_level : UGUIBase 
	{
		private UEContainer _cont_safetyarea;
		private UEImage _img_black_mask;
		private UEImage _img_common_panel_di;
		private UEImage _img_common_title01;
		private UEImage _img_common_title01_1;
		private UEImage _img_common_title02;
		private UETMPText _txt_title_s34;
		private UETMPButton _btn_guanbi;
		private UEScrollView _scv_ScrollView;
		private UEContainer _cont_trainStateitem1;
		public UEContainer cont_safetyarea
		{
			get
			{
				if (_cont_safetyarea == null)
				{
					// The path is just safetyarea, so this resolves the root of the safe area
					// rather than a child inside center.
					_cont_safetyarea = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
				}
				return _cont_safetyarea;
			}
		}

		public UEImage img_black_mask
		{
			get
			{
				if (_img_black_mask == null)
				{
					_img_black_mask = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/black_mask");
				}
				return _img_black_mask;
			}
		}

		public UEImage img_common_panel_di
		{
			get
			{
				if (_img_common_panel_di == null)
				{
					_img_common_panel_di = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_panel_di");
				}
				return _img_common_panel_di;
			}
		}

		public UEImage img_common_title01
		{
			get
			{
				if (_img_common_title01 == null)
				{
					_img_common_title01 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_title01");
				}
				return _img_common_title01;
			}
		}

		public UEImage img_common_title01_1
		{
			get
			{
				if (_img_common_title01_1 == null)
				{
					// Uses the same path as img_common_title01, so both properties look up the
					// same node under center.
					_img_common_title01_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_title01");
				}
				return _img_common_title01_1;
			}
		}

		public UEImage img_common_title02
		{
			get
			{
				if (_img_common_title02 == null)
				{
					_img_common_title02 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_title02");
				}
				return _img_common_title02;
			}
		}

		public UETMPText txt_title_s34
		{
			get
			{
				if (_txt_title_s34 == null)
				{
					_txt_title_s34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34");
				}
				return _txt_title_s34;
			}
		}

		public UETMPButton btn_guanbi
		{
			get
			{
				if (_btn_guanbi == null)
				{
					_btn_guanbi = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
				}
				return _btn_guanbi;
			}
		}

		public UEScrollView scv_ScrollView
		{
			get
			{
				if (_scv_ScrollView == null)
				{
					_scv_ScrollView = this.m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/ScrollView");
				}
				return _scv_ScrollView;
			}
		}

		public UEContainer cont_trainStateitem1
		{
			get
			{
				if (_cont_trainStateitem1 == null)
				{
					// trainStateitem1 is a direct child of ScrollView in this path, and it is the
					// only item node exposed.
					_cont_trainStateitem1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollView/trainStateitem1");
				}
				return _cont_trainStateitem1;
			}
		}

		protected override bool OnCreate()
		{
			base.OnCreate();

			// Reading btn_guanbi here resolves it at creation and routes its clicks to
			// On_ClickBtn_guanbi.
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			return true;
		}

		/// <summary>
		/// Empty here; the guanbi click has an effect only when a subclass overrides this method.
		/// </summary>
		public virtual void On_ClickBtn_guanbi(GameObject btnGo)
		{
		}

	}
}
