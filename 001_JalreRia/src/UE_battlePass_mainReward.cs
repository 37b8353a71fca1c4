#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class UE_battlePass_mainReward : UGUIBase {
		UERawImage _img_bsx_86nezha;
		public UERawImage img_bsx_86nezha { get {
			if (_img_bsx_86nezha == null)
				_img_bsx_86nezha = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/center/jiaose_size135/bsx_86nezha");
			return _img_bsx_86nezha;
		} }
		UEImage _img_name09_size80;
		public UEImage img_name09_size80 { get {
			if (_img_name09_size80 == null)
				_img_name09_size80 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/name09_size80");
			return _img_name09_size80;
		} }
		UETMPText _txt_shuoming_h28_t1;
		public UETMPText txt_shuoming_h28_t1 { get {
			if (_txt_shuoming_h28_t1 == null)
				_txt_shuoming_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishi/shuoming_h28_t1");
			return _txt_shuoming_h28_t1;
		} }
		UETMPText _txt_shuoming_h30_t1;
		public UETMPText txt_shuoming_h30_t1 { get {
			if (_txt_shuoming_h30_t1 == null)
				_txt_shuoming_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title/shuoming_h30_t1");
			return _txt_shuoming_h30_t1;
		} }
		UEImage _img_BP_title01;
		public UEImage img_BP_title01 { get {
			if (_img_BP_title01 == null)
				_img_BP_title01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/title/BP_title01");
			return _img_BP_title01;
		} }
		UELoopScrollView _cont_jiangliScrollView;
		public UELoopScrollView cont_jiangliScrollView { get {
			if (_cont_jiangliScrollView == null)
				_cont_jiangliScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/center/neirong/jiangli.ScrollView");
			return _cont_jiangliScrollView;
		} }
		UETMPText _txt_tishi_h28_t5;
		public UETMPText txt_tishi_h28_t5 { get {
			if (_txt_tishi_h28_t5 == null)
				_txt_tishi_h28_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirong/yulan/target/list/tishi_h28_t5");
			return _txt_tishi_h28_t5;
		} }
		UEContainer _con_target;
		public UEContainer con_target { get {
			if (_con_target == null)
				_con_target = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirong/yulan/target");
			return _con_target;
		} }
		UETMPText _txt_haohua_s34_t5;
		public UETMPText txt_haohua_s34_t5 { get {
			if (_txt_haohua_s34_t5 == null)
				_txt_haohua_s34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirong/leibie/haohua_s34_t5");
			return _txt_haohua_s34_t5;
		} }
		UETMPText _txt_free_s34_t5;
		public UETMPText txt_free_s34_t5 { get {
			if (_txt_free_s34_t5 == null)
				_txt_free_s34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirong/leibie/free_s34_t5");
			return _txt_free_s34_t5;
		} }
		UETMPButton _btn_goumai_1st01;
		public UETMPButton btn_goumai_1st01 { get {
			if (_btn_goumai_1st01 == null)
				_btn_goumai_1st01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/goumai_1st01");
			return _btn_goumai_1st01;
		} }
		Transform _eff_battlePass_mainReward_03;
		public Transform eff_battlePass_mainReward_03 { get {
			if (_eff_battlePass_mainReward_03 == null)
				_eff_battlePass_mainReward_03 = m_uiTrans.Find("safetyarea/center/goumai_1st01/eff_battlePass_mainReward_03");
			return _eff_battlePass_mainReward_03;
		} }
		UETMPText _txt_goumai_1st01_text;
		public UETMPText txt_goumai_1st01_text { get {
			if (_txt_goumai_1st01_text == null)
				_txt_goumai_1st01_text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/goumai_1st01/Text");
			return _txt_goumai_1st01_text;
		} }
		UETMPButton _btn_lingqu_1st01;
		public UETMPButton btn_lingqu_1st01 { get {
			if (_btn_lingqu_1st01 == null)
				_btn_lingqu_1st01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/lingqu_1st01");
			return _btn_lingqu_1st01;
		} }
		UEContainer _con_hongdian;
		public UEContainer con_hongdian { get {
			if (_con_hongdian == null)
				_con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/lingqu_1st01/hongdian");
			return _con_hongdian;
		} }
		UEText _txt_xvlie_bai_num1_size70;
		public UEText txt_xvlie_bai_num1_size70 { get {
			if (_txt_xvlie_bai_num1_size70 == null)
				_txt_xvlie_bai_num1_size70 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/jianyan/lv/xvlie_bai_num1_size70");
			return _txt_xvlie_bai_num1_size70;
		} }
		UETMPButton _btn_goumaidengji_2nd01;
		public UETMPButton btn_goumaidengji_2nd01 { get {
			if (_btn_goumaidengji_2nd01 == null)
				_btn_goumaidengji_2nd01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jianyan/goumaidengji_2nd01");
			return _btn_goumaidengji_2nd01;
		} }
		UETMPButton _btn_rewardBtn;
		public UETMPButton btn_rewardBtn { get {
			if (_btn_rewardBtn == null)
				_btn_rewardBtn = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jianyan/rewardBtn");
			return _btn_rewardBtn;
		} }
		UESlider _slider_jingyan_Slider;
		public UESlider slider_jingyan_Slider { get {
			if (_slider_jingyan_Slider == null)
				_slider_jingyan_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/jianyan/jingyan_Slider");
			return _slider_jingyan_Slider;
		} }
		UETMPText _txt_jingyan_h34_t1;
		public UETMPText txt_jingyan_h34_t1 { get {
			if (_txt_jingyan_h34_t1 == null)
				_txt_jingyan_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jianyan/jingyan_h34_t1");
			return _txt_jingyan_h34_t1;
		} }
		protected override bool OnCreate() {
			base.OnCreate();
			btn_goumai_1st01.AddClickAction(On_ClickBtn_goumai_1st01);
			btn_lingqu_1st01.AddClickAction(On_ClickBtn_lingqu_1st01);
			btn_goumaidengji_2nd01.AddClickAction(On_ClickBtn_goumaidengji_2nd01);
			btn_rewardBtn.AddClickAction(On_ClickBtn_rewardBtn);
			return true;
		}
		public virtual void On_ClickBtn_goumai_1st01(GameObject btnGo) { }
		public virtual void On_ClickBtn_lingqu_1st01(GameObject btnGo) { }
		public virtual void On_ClickBtn_goumaidengji_2nd01(GameObject btnGo) { }
		public virtual void On_ClickBtn_rewardBtn(GameObject btnGo) { }
	}
}
