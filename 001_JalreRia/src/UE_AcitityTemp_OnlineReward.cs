/*
 * Exposes the child widgets of a panel as properties, each found once by a slash-separated path
 * under m_uiTrans and then kept in a private field. The class adds no behavior of its own. Its
 * OnCreate only forwards to UGUIBase and reports success, so callers fill the panel by reading
 * these properties.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_AcitityTemp_OnlineReward : UGUIBase
    {
        /// <summary>
        /// Each getter checks its backing field before searching, so the hierarchy is walked once
        /// per widget. If the search yields null, nothing is stored, and the next access searches
        /// again.
        /// </summary>
        private  UEGUI.UEScrollView_horizontal _cont_jiangliScrollView;
        public UEGUI.UEScrollView_horizontal cont_jiangliScrollView {
      		get {
      			if (_cont_jiangliScrollView == null) {
      				// Paths are relative to m_uiTrans. Renaming or moving a node under
      				// safetyarea/center breaks the lookup with no compile-time error.
      				_cont_jiangliScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_horizontal>(m_uiTrans, "safetyarea/center/jiangli.ScrollView");
      			}
      			return _cont_jiangliScrollView;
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
        private  UEGUI.UEImage _img_drawing_half_tieshangongzhu;
        public UEGUI.UEImage img_drawing_half_tieshangongzhu {
      		get {
      			if (_img_drawing_half_tieshangongzhu == null) {
      				_img_drawing_half_tieshangongzhu = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/jiaose_size110/drawing_half_tieshangongzhu");
      			}
      			return _img_drawing_half_tieshangongzhu;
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
        private  UEGUI.UETMPText _txt_leijishijjian_h30_t1;
        public UEGUI.UETMPText txt_leijishijjian_h30_t1 {
      		get {
      			if (_txt_leijishijjian_h30_t1 == null) {
      				// This is the only node that UE_AcitityTemp_loginReward does not also look up,
      				// so the two classes differ here in the hierarchy they expect.
      				_txt_leijishijjian_h30_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/dangqian/leijishijjian_h30_t1");
      			}
      			return _txt_leijishijjian_h30_t1;
      		}
      	}

        /// <summary>
        /// The result of base.OnCreate is discarded, so this override reports true whatever the
        /// base returns.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            return true;
        }
       
    }
}
