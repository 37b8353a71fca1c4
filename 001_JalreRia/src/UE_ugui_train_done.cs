/*
 * Gives typed, lazily cached access to a result panel's widgets. These are a full-screen mask
 * button, a hint text under the bottom area, and, under center/juexing, a description text plus
 * two jingjie groups, each with a name text and an icon. OnCreate hooks the mask click to an empty
 * virtual handler, so any reaction comes from an override.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events; 
namespace JalreRia
{
	public class UE_ugui_train_done : UGUIBase 
	{
		private UEButton _btn_black_mask;
		private UETMPText _txt_tishi_h28;
		private UETMPText _txt_miaoshu_h40;
		private UETMPText _txt_mingzi01_h40;
		private UEImage _img_icon_jingjie01;
		private UETMPText _txt_mingzi02_h40;
		private UEImage _img_icon_jingjie02;
		public UEButton btn_black_mask
		{
			get
			{
				if (_btn_black_mask == null)
				{
					_btn_black_mask = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/black_mask");
				}
				return _btn_black_mask;
			}
		}

		public UETMPText txt_tishi_h28
		{
			get
			{
				if (_txt_tishi_h28 == null)
				{
					// This text lives under safetyarea/bottom; apart from the mask, it is the only
					// widget here outside the center subtree.
					_txt_tishi_h28 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/tishi_h28");
				}
				return _txt_tishi_h28;
			}
		}

		public UETMPText txt_miaoshu_h40
		{
			get
			{
				if (_txt_miaoshu_h40 == null)
				{
					_txt_miaoshu_h40 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/juexing/miaoshu_h40");
				}
				return _txt_miaoshu_h40;
			}
		}

		public UETMPText txt_mingzi01_h40
		{
			get
			{
				if (_txt_mingzi01_h40 == null)
				{
					// mingzi01 and icon_jingjie01 share the jingjie01 parent; the 02 pair below
					// mirrors it under jingjie02.
					_txt_mingzi01_h40 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/juexing/jingjie01/mingzi01_h40");
				}
				return _txt_mingzi01_h40;
			}
		}

		public UEImage img_icon_jingjie01
		{
			get
			{
				if (_img_icon_jingjie01 == null)
				{
					_img_icon_jingjie01 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/juexing/jingjie01/icon_jingjie01");
				}
				return _img_icon_jingjie01;
			}
		}

		public UETMPText txt_mingzi02_h40
		{
			get
			{
				if (_txt_mingzi02_h40 == null)
				{
					_txt_mingzi02_h40 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/juexing/jingjie02/mingzi02_h40");
				}
				return _txt_mingzi02_h40;
			}
		}

		public UEImage img_icon_jingjie02
		{
			get
			{
				if (_img_icon_jingjie02 == null)
				{
					_img_icon_jingjie02 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/juexing/jingjie02/icon_jingjie02");
				}
				return _img_icon_jingjie02;
			}
		}

		protected override bool OnCreate()
		{
			base.OnCreate();

			btn_black_mask.AddClickAction(On_ClickBtn_black_mask);
			return true;
		}

		/// <summary>
		/// Receives the clicked mask GameObject and does nothing unless overridden.
		/// </summary>
		public virtual void On_ClickBtn_black_mask(GameObject btnGo)
		{
		}

	}
}
