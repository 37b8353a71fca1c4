/*
 * Exposes a panel's child widgets as properties, each found by path under m_uiTrans and stored in
 * a private field on first read. The paths match UE_AcitityTemp_OnlineReward, except that this
 * class has no leijishijjian_h30_t1 text. Its OnCreate forwards to UGUIBase and wires nothing.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_AcitityTemp_loginReward : UGUIBase
    {
        /// <summary>
        /// The backing fields start null and are filled by the first read of each property. A null
        /// search result is not stored, so a missing node is searched for again on every access.
        /// </summary>
        private  UEGUI.UEScrollView_horizontal _cont_jiangliScrollView;
        public UEGUI.UEScrollView_horizontal cont_jiangliScrollView {
      		get {
      			if (_cont_jiangliScrollView == null) {
      				// This path is shared with the other panel class, so both types depend on the
      				// same layout under safetyarea/center.
      				_cont_jiangliScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_horizontal>(m_uiTrans, "safetyarea/center/jiangli.ScrollView");
      			}
      			return _cont_jiangliScrollView;
      		}
      	}
        private  UEGUI.UEImage _img_drawing_half_tieshangongzhu;
        public UEGUI.UEImage img_drawing_half_tieshangongzhu {
      		get {
      			if (_img_drawing_half_tieshangongzhu == null) {
      				_img_drawing_half_tieshangongzhu = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/jiaose_size110/drawing_half_tieshangongzhu");
      			}
      			return _img_drawing_half_tieshangongzhu;
      		}
      	}
        private  UEGUI.UETMPText _txt_shuoming_h30_t1;
        public UEGUI.UETMPText txt_shuoming_h30_t1 {
      		get {
      			if (_txt_shuoming_h30_t1 == null) {
      				_txt_shuoming_h30_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/time/shuoming_h30_t1");
      			}
      			return _txt_shuoming_h30_t1;
      		}
      	}
        private  UEGUI.UETMPText _txt_tianshu_s56_t1;
        public UEGUI.UETMPText txt_tianshu_s56_t1 {
      		get {
      			if (_txt_tianshu_s56_t1 == null) {
      				_txt_tianshu_s56_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/biaoti/tianshu_s56_t1");
      			}
      			return _txt_tianshu_s56_t1;
      		}
      	}
        private  UEGUI.UETMPText _txt_name_s100_t4;
        public UEGUI.UETMPText txt_name_s100_t4 {
      		get {
      			if (_txt_name_s100_t4 == null) {
      				_txt_name_s100_t4 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/biaoti/name_s100_t4");
      			}
      			return _txt_name_s100_t4;
      		}
      	}

        protected override bool OnCreate()
        {
            // base.OnCreate runs only for its side effects. Its return value is dropped and true
            // is always returned.
            base.OnCreate();
            return true;
        }
       
    }
}
