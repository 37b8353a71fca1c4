/*
 * Defines the recruit reward view: a card template container, a scroll view for the results and a
 * background button, all resolved lazily by path under "safetyarea". OnCreate hooks the background
 * button to an empty virtual handler that a derived panel overrides.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia {
    public class UE_Recruit_reward : UGUIBase
    {		
        private UEContainer _cont_cardItem_base;
        private UEScrollView _scv_choukaScrollView;
        private UETMPButton _btn_zhuangbei_beijing01;
        public UEContainer cont_cardItem_base{
            get{
                if(_cont_cardItem_base == null)
                {
                    // The container named cardItem_base matches the root layout expected by
                    // UE_RecruitCardItem_base, whose paths start at "node".
                    _cont_cardItem_base = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cardItem_base");
                }
                	return _cont_cardItem_base;
            }
        }
        public UEScrollView scv_choukaScrollView{
            get{
                if(_scv_choukaScrollView == null)
                {
                    _scv_choukaScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/shilianchou/choukaScrollView");
                }
                	return _scv_choukaScrollView;
            }
        }

        public UETMPButton btn_zhuangbei_beijing01{
            get{
                if(_btn_zhuangbei_beijing01 == null)
                {
                    _btn_zhuangbei_beijing01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/zhuangbei_beijing01");
                }
                	return _btn_zhuangbei_beijing01;
            }
        }
        /// <summary>
        /// Returns true whatever base.OnCreate returned; reading the accessor here is what first
        /// resolves the button.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_zhuangbei_beijing01.AddClickAction(On_ClickBtn_zhuangbei_beijing01);
            return true;
        }
        public virtual void On_ClickBtn_zhuangbei_beijing01(GameObject btnGo){
        }
    }
}
