/*
 * Exposes the widgets of a guild copy screen built on UGUIBase, each resolved once by path from
 * m_uiTrans and cached in a private field. OnCreate runs the base step and then connects four
 * buttons, back, xinxi, zengjia and paiming, to empty virtual handlers that subclasses override.
 * The two scroll views, their content containers and the text fields are exposed only and are not
 * touched by this class.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_ugui_guildCopy : UGUIBase
	{
		#region UI Component Fields
		/// <summary>
		/// Backing fields are null until their property is first read. The getter's null check
		/// means a failed lookup is repeated on the next access.
		/// </summary>
		private UETMPButton _btn_back;
		private UETMPText _txt_title_s48_t4;
		private UETMPButton _btn_xinxi;
		private UEScrollView _scv_ScrollView;
		private UEContainer _cont_leftContent;
		private UETMPText _txt_shengyucishu_h34_t2;
		private UETMPText _txt_shuliang_h34_t2;
		private UETMPButton _btn_zengjia;
		private UEScrollView _scv_guanqiarukou_guanqia;
		private UEContainer _cont_Content;
		private UETMPButton _btn_paiming;
		#endregion

		#region Properties with Caching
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

		public UETMPText txt_title_s48_t4
		{
			get
			{
				if (_txt_title_s48_t4 == null)
				{
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
				}
				return _txt_title_s48_t4;
			}
		}

		public UETMPButton btn_xinxi
		{
			get
			{
				if (_btn_xinxi == null)
				{
					_btn_xinxi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/xinxi");
				}
				return _btn_xinxi;
			}
		}

		public UEScrollView scv_ScrollView
		{
			get
			{
				if (_scv_ScrollView == null)
				{
					_scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/zuoyeqian01/ScrollView");
				}
				return _scv_ScrollView;
			}
		}

		public UEContainer cont_leftContent
		{
			get
			{
				if (_cont_leftContent == null)
				{
					// Each scroll view has its own content holder under its Viewport. This one is
					// leftContent, while cont_Content belongs to the guanqiarukou_guanqia view, so
					// the two must not be swapped when lists are filled.
					_cont_leftContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/zuoyeqian01/ScrollView/Viewport/leftContent");
				}
				return _cont_leftContent;
			}
		}

		public UETMPText txt_shengyucishu_h34_t2
		{
			get
			{
				if (_txt_shengyucishu_h34_t2 == null)
				{
					_txt_shengyucishu_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/cishu/shengyucishu_h34_t2");
				}
				return _txt_shengyucishu_h34_t2;
			}
		}

		public UETMPText txt_shuliang_h34_t2
		{
			get
			{
				if (_txt_shuliang_h34_t2 == null)
				{
					_txt_shuliang_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/cishu/shuliang_h34_t2");
				}
				return _txt_shuliang_h34_t2;
			}
		}

		public UETMPButton btn_zengjia
		{
			get
			{
				if (_btn_zengjia == null)
				{
					_btn_zengjia = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/cishu/zengjia");
				}
				return _btn_zengjia;
			}
		}

		public UEScrollView scv_guanqiarukou_guanqia
		{
			get
			{
				if (_scv_guanqiarukou_guanqia == null)
				{
					// Unlike ScrollView, which sits inside the zuoyeqian01 wrapper, this view is
					// found directly under safetyarea/center.
					_scv_guanqiarukou_guanqia = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/guanqiarukou_guanqia");
				}
				return _scv_guanqiarukou_guanqia;
			}
		}

		public UEContainer cont_Content
		{
			get
			{
				if (_cont_Content == null)
				{
					_cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/guanqiarukou_guanqia/Viewport/Content");
				}
				return _cont_Content;
			}
		}

		public UETMPButton btn_paiming
		{
			get
			{
				if (_btn_paiming == null)
				{
					_btn_paiming = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/paiming");
				}
				return _btn_paiming;
			}
		}

		#endregion

		protected override bool OnCreate()
		{
			// The base result is discarded and true is returned, so creation reports success
			// regardless of the base step.
			base.OnCreate();

			// All four registrations happen here, so each button's property is read, and its
			// lookup done, during creation rather than on first use.
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
			btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
			btn_paiming.AddClickAction(On_ClickBtn_paiming);
			return true;
		}
		
		//// 点击后退功能
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{}
		
		public virtual void On_ClickBtn_xinxi(GameObject btnGo)
		{}
		
		/// <summary>
		/// Empty like the other handlers; behaviour for the zengjia button comes only from a
		/// subclass override.
		/// </summary>
		public virtual void On_ClickBtn_zengjia(GameObject btnGo)
		{}
		
		//// 排名
		public virtual void On_ClickBtn_paiming(GameObject btnGo)
		{}
	}
}
