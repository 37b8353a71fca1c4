/*
 * Binds a screen's view to four child components under m_uiTrans. Each one is looked up by a fixed
 * path the first time its property is read, then kept in a private field. OnCreate runs the base
 * setup and then registers the back button's click. The handler is an empty virtual, so a click
 * does nothing unless a subclass overrides On_ClickBtn_back.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
	public class UE_demonSpirit_main : UGUIBase
	{
		private UEImage _img_cmn_bg01;
		public UEImage img_cmn_bg01
		{
			get
			{
				if (_img_cmn_bg01 == null)
				{
					_img_cmn_bg01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/cmn_bg01");
				}
				return _img_cmn_bg01;
			}
		}
		private UEScrollView_Vertical _cont_youyeqianScrollView;
		public UEScrollView_Vertical cont_youyeqianScrollView
		{
			get
			{
				if (_cont_youyeqianScrollView == null)
				{
					_cont_youyeqianScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/youyeqian/youyeqian.ScrollView");
				}
				return _cont_youyeqianScrollView;
			}
		}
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
		private UETMPText _txt_title_s48_t4;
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

		protected override bool OnCreate()
		{
			base.OnCreate();
			// Reading btn_back here runs its path lookup, so m_uiTrans must already be assigned by
			// the time OnCreate runs.
			btn_back.AddClickAction(On_ClickBtn_back);
			return true;
		}

		#region ClickHandler
		
		public virtual void On_ClickBtn_back(GameObject btnGo){}
		#endregion
	}
}
