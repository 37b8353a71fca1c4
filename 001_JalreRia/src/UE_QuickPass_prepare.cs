/*
 * Binds a dialog's slider, four buttons, six text fields and a horizontal reward scroll view to
 * typed properties. Each property looks up its child under m_uiTrans on first access and caches
 * the result. OnCreate calls the base setup and then wires the slider's value change and each
 * button's click to empty virtual handlers, which subclasses override to add behavior. Each getter
 * dereferences m_uiTrans, so it must be set before OnCreate or any property is used.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_QuickPass_prepare : UGUIBase
    {
        private UESlider _slider_shuliang_Slider;
        /// <summary>
        /// While the backing field is still null, every read repeats the lookup, and once a
        /// component is stored it is returned directly.
        /// </summary>
        public UESlider slider_shuliang_Slider { get { if (_slider_shuliang_Slider == null) { _slider_shuliang_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/jindutiao/shuliang_Slider"); } return _slider_shuliang_Slider; } }

        private UETMPButton _btn_jia;
        public UETMPButton btn_jia { get { if (_btn_jia == null) { _btn_jia = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jindutiao/jia"); } return _btn_jia; } }

        private UETMPButton _btn_jian;
        public UETMPButton btn_jian { get { if (_btn_jian == null) { _btn_jian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jindutiao/jian"); } return _btn_jian; } }

        private UETMPText _txt_shuliang_h30;
        public UETMPText txt_shuliang_h30 { get { if (_txt_shuliang_h30 == null) { _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/shuliang_h30"); } return _txt_shuliang_h30; } }

        private UETMPText _txt_shuliang_h30_1;
        public UETMPText txt_shuliang_h30_1 { get { if (_txt_shuliang_h30_1 == null) { _txt_shuliang_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/shuliang_h30_1"); } return _txt_shuliang_h30_1; } }

        private UETMPText _txt_fenjieliang_h30;
        public UETMPText txt_fenjieliang_h30 { get { if (_txt_fenjieliang_h30 == null) { _txt_fenjieliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/fenjieliang_h30"); } return _txt_fenjieliang_h30; } }

        private UETMPText _txt_shuzhi_h30;
        public UETMPText txt_shuzhi_h30 { get { if (_txt_shuzhi_h30 == null) { _txt_shuzhi_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tilixiaohao/shuzhi_h30"); } return _txt_shuzhi_h30; } }

        private UETMPText _txt_xiaohao_h34;
        public UETMPText txt_xiaohao_h34 { get { if (_txt_xiaohao_h34 == null) { _txt_xiaohao_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tilixiaohao/xiaohao_h34"); } return _txt_xiaohao_h34; } }

        private UETMPButton _btn_quxiao;
        public UETMPButton btn_quxiao { get { if (_btn_quxiao == null) { _btn_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/quxiao"); } return _btn_quxiao; } }

        private UETMPButton _btn_queding;
        public UETMPButton btn_queding { get { if (_btn_queding == null) { _btn_queding = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/queding"); } return _btn_queding; } }

        private UETMPText _txt_tishi_h34;
        public UETMPText txt_tishi_h34 { get { if (_txt_tishi_h34 == null) { _txt_tishi_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishi_h34"); } return _txt_tishi_h34; } }

        private UEScrollView_horizontal _cont_RewardScrollView;
        /// <summary>
        /// This getter uses Transform.Find and then GetComponent instead of FindUEComponent, so the
        /// scroll view component is taken from the child object at this path.
        /// </summary>
        public UEScrollView_horizontal cont_RewardScrollView { get { if (_cont_RewardScrollView == null) { _cont_RewardScrollView = m_uiTrans.Find("safetyarea/center/RewardScrollView").GetComponent<UEScrollView_horizontal>(); } return _cont_RewardScrollView; } }





        protected override bool OnCreate()
        {
            base.OnCreate();

            // The slider callback receives the new value as a float. Like the button handlers, it
            // is bound to a virtual method, so an override in a subclass is what actually runs.
            slider_shuliang_Slider.AddValueChangedAction(On_slider_shuliang_Slider);
            btn_jia.AddClickAction(On_ClickBtn_jia);
            btn_jian.AddClickAction(On_ClickBtn_jian);
            btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
            btn_queding.AddClickAction(On_ClickBtn_queding);
            return true;
        }

        /// <summary>
        /// Empty here. A subclass overriding this method receives each slider value change that
        /// OnCreate registered.
        /// </summary>
        public virtual void On_slider_shuliang_Slider(float value) { }
        public virtual void On_ClickBtn_jia(GameObject btnGo) { }
        public virtual void On_ClickBtn_jian(GameObject btnGo) { }
        public virtual void On_ClickBtn_quxiao(GameObject btnGo) { }
        /// <summary>
        /// Empty here. A subclass overriding this method receives the click on btn_queding that
        /// OnCreate registered.
        /// </summary>
        public virtual void On_ClickBtn_queding(GameObject btnGo) { }
    }
}
