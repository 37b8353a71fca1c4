/*
 * Screen class built on UGUIBase that exposes a text, an image and a button under
 * 'safetyarea/center', each found by path on first access and then cached. OnCreate runs the base
 * creation, then binds the button click to an empty virtual handler for subclasses to fill.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using GameData;

namespace JalreRia
{
	/// <summary>
	/// PVP赛季结算界面
	/// </summary>
	public class UE_UGUI_PVPRankEnd : UGUIBase
	{
		private UETMPText _txt_duanwei_s38 = null;
		/// <summary>
		/// 组件: 'safetyarea/center/duanwei/duanwei_s38'
		/// </summary>
		public UETMPText txt_duanwei_s38
		{
			get {
				// Same lazy pattern: searched once under m_uiTrans, then reused.
				if(_txt_duanwei_s38 == null) {
					_txt_duanwei_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/duanwei/duanwei_s38");
				}
				return _txt_duanwei_s38;
			}
		}

		private UEImage _img_30301 = null;
		/// <summary>
		/// 组件: 'safetyarea/center/duanwei/icon80/30301'
		/// </summary>
		public UEImage img_30301
		{
			get {
				if(_img_30301 == null) {
					_img_30301 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/duanwei/icon80/30301");
				}
				return _img_30301;
			}
		}

		private UETMPButton _btn_Button = null;
		/// <summary>
		/// 组件: 'safetyarea/center/Button'
		/// </summary>
		public UETMPButton btn_Button
		{
			get {
				if(_btn_Button == null) {
					_btn_Button = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/Button");
				}
				return _btn_Button;
			}
		}

		/** 创建回调 **/
		protected override bool OnCreate()
		{
			// Base creation runs first; its return value is ignored, and this override always
			// returns true.
			base.OnCreate();

			btn_Button.AddClickAction(On_ClickBtn_Button);

			return true;
		}
		
		/// <summary>
		/// 响应点击: 'safetyarea/center/Button'
		/// </summary>
		public virtual void On_ClickBtn_Button(GameObject btnGo)
		{
		}
	}
}
