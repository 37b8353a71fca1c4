/*
 * Resolves a scroll view, two buttons and an image under safetyarea/center on first access and
 * caches each one in its field. In OnCreate it hooks the huanyuan and queding buttons to empty
 * virtual handlers that a subclass overrides. The image is only exposed; nothing here shows or
 * hides it.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
	public class UE_demonSpirit_resourch_dialog : UGUIBase
	{
		private UEScrollView_Vertical _cont_shuxingScrollView;
		public UEScrollView_Vertical cont_shuxingScrollView
		{
			get
			{
				if (_cont_shuxingScrollView == null)
				{
					_cont_shuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/center/shuxing.ScrollView");
				}
				return _cont_shuxingScrollView;
			}
		}
		private UETMPButton _btn_huanyuan;
		public UETMPButton btn_huanyuan
		{
			get
			{
				if (_btn_huanyuan == null)
				{
					_btn_huanyuan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/huanyuan");
				}
				return _btn_huanyuan;
			}
		}
		private UETMPButton _btn_queding;
		public UETMPButton btn_queding
		{
			get
			{
				if (_btn_queding == null)
				{
					_btn_queding = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/queding");
				}
				return _btn_queding;
			}
		}
		private UEImage _img_xilian_chenggong;
		public UEImage img_xilian_chenggong
		{
			get
			{
				if (_img_xilian_chenggong == null)
				{
					_img_xilian_chenggong = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xilian_chenggong");
				}
				return _img_xilian_chenggong;
			}
		}

		protected override bool OnCreate()
		{
			base.OnCreate();
			// Both handlers are registered after base.OnCreate, whose return value is ignored. The
			// method reports success with true regardless.
			btn_huanyuan.AddClickAction(On_ClickBtn_huanyuan);
			btn_queding.AddClickAction(On_ClickBtn_queding);
			return true;
		}

		#region ClickHandler
		
		public virtual void On_ClickBtn_huanyuan(GameObject btnGo){}
		
		public virtual void On_ClickBtn_queding(GameObject btnGo){}
		#endregion
	}
}
