/*
 * Defines a panel view with a slider, two step buttons, cancel and confirm buttons, a prize
 * container and several text and image elements. Each element is looked up by its hierarchy path
 * under m_uiTrans the first time its property is read, and the result is cached in a private
 * field. OnCreate registers one value-changed handler and four click handlers. Those handlers are
 * empty virtual methods, so a subclass that overrides them supplies the panel's behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using GFramework;
using protocol;

namespace JalreRia {
	public class UE_ugui_dailyChallengesPass : UGUIBase {
		/// <summary>
		/// Backing caches for the properties below; each stays null until its property is first
		/// read and the lookup returns a component.
		/// </summary>
		private UEGUI.UETMPText _txt_title_s34_t1;
		private UEGUI.UESlider _slider_shuliang_Slider;
		private UEGUI.UETMPButton _btn_jia;
		private UEGUI.UETMPButton _btn_jian;
		private UEGUI.UETMPText _txt_shuliang02_h30_t5;
		private UEGUI.UETMPText _txt_shuliang01_h30_t5;
		private UEGUI.UETMPText _txt_fenjieliang_h30t5;
		private UEGUI.UETMPButton _btn_BTN_quxiao;
		private UEGUI.UETMPButton _btn_BTN_queren;
		private UEGUI.UETMPText _txt_name_h34_t5;
		private UEGUI.UEContainer _cont_prizes;
		private UEGUI.UETMPText _txt_title_h34_t5;
		private UEGUI.UETMPText _txt_miaoshu_h34_t5;
		private UEGUI.UEImage _img_tongguan_sign01;
		/// <summary>
		/// Lazy lookup: the first read calls FindUEComponent with the path and stores the result.
		/// Later reads return the stored reference without searching again. A null result is not
		/// stored, so if the path matches nothing the search repeats on every read.
		/// </summary>
		public UEGUI.UETMPText txt_title_s34_t1 { get { if (_txt_title_s34_t1 == null) { _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_s34_t1"); } return _txt_title_s34_t1; } }
		public UEGUI.UESlider slider_shuliang_Slider { get { if (_slider_shuliang_Slider == null) { _slider_shuliang_Slider = m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/center/tiaozheng/shuliang_Slider"); } return _slider_shuliang_Slider; } }
		public UEGUI.UETMPButton btn_jia { get { if (_btn_jia == null) { _btn_jia = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozheng/jia"); } return _btn_jia; } }
		public UEGUI.UETMPButton btn_jian { get { if (_btn_jian == null) { _btn_jian = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tiaozheng/jian"); } return _btn_jian; } }
		public UEGUI.UETMPText txt_shuliang02_h30_t5 { get { if (_txt_shuliang02_h30_t5 == null) { _txt_shuliang02_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozheng/shuliang02_h30_t5"); } return _txt_shuliang02_h30_t5; } }
		public UEGUI.UETMPText txt_shuliang01_h30_t5 { get { if (_txt_shuliang01_h30_t5 == null) { _txt_shuliang01_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tiaozheng/shuliang01_h30_t5"); } return _txt_shuliang01_h30_t5; } }
		public UEGUI.UETMPText txt_fenjieliang_h30t5 { get { if (_txt_fenjieliang_h30t5 == null) { _txt_fenjieliang_h30t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fenjieliang_h30)t5"); } return _txt_fenjieliang_h30t5; } }
		public UEGUI.UETMPButton btn_BTN_quxiao { get { if (_btn_BTN_quxiao == null) { _btn_BTN_quxiao = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_quxiao"); } return _btn_BTN_quxiao; } }
		public UEGUI.UETMPButton btn_BTN_queren { get { if (_btn_BTN_queren == null) { _btn_BTN_queren = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/BTN_queren"); } return _btn_BTN_queren; } }
		public UEGUI.UETMPText txt_name_h34_t5 { get { if (_txt_name_h34_t5 == null) { _txt_name_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/name_h34_t5"); } return _txt_name_h34_t5; } }
		public UEGUI.UEContainer cont_prizes { get { if (_cont_prizes == null) { _cont_prizes = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/prizes"); } return _cont_prizes; } }
		public UEGUI.UETMPText txt_title_h34_t5 { get { if (_txt_title_h34_t5 == null) { _txt_title_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/dengji/title_h34_t5"); } return _txt_title_h34_t5; } }
		public UEGUI.UETMPText txt_miaoshu_h34_t5 { get { if (_txt_miaoshu_h34_t5 == null) { _txt_miaoshu_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/dengji/miaoshu_h34_t5"); } return _txt_miaoshu_h34_t5; } }
		public UEGUI.UEImage img_tongguan_sign01 { get { if (_img_tongguan_sign01 == null) { _img_tongguan_sign01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/dengji/sign/tongguan_sign01"); } return _img_tongguan_sign01; } }

		/// <summary>
		/// Reading each control's property here resolves those five components at creation time,
		/// while the text, image and container elements are resolved only when first used. The
		/// result of base.OnCreate() is not checked, and the method returns true in every case.
		/// </summary>
		protected override bool OnCreate() {
			base.OnCreate();
			// The slider handler receives the new value as a float, and the button handlers
			// receive the clicked button's GameObject.
			slider_shuliang_Slider.AddValueChangedAction(On_slider_shuliang_Slider);
			btn_jia.AddClickAction(On_ClickBtn_jia);
			btn_jian.AddClickAction(On_ClickBtn_jian);
			btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
			btn_BTN_queren.AddClickAction(On_ClickBtn_BTN_queren);
			return true;
		}

		/// <summary>
		/// The body is empty, so moving the slider has no effect unless a subclass overrides this
		/// method.
		/// </summary>
		public virtual void On_slider_shuliang_Slider(float value) {
		}

		/// <summary>
		/// The jia and jian buttons sit beside the slider under the same tiaozheng node, but
		/// neither handler changes the slider value here.
		/// </summary>
		public virtual void On_ClickBtn_jia(GameObject btnGo) {
		}

		public virtual void On_ClickBtn_jian(GameObject btnGo) {
		}

		/// <summary>
		/// Both the quxiao and queren handlers are empty, so these buttons do nothing unless a
		/// subclass overrides them.
		/// </summary>
		public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo) {
		}

		public virtual void On_ClickBtn_BTN_queren(GameObject btnGo) {
		}

	}

}
