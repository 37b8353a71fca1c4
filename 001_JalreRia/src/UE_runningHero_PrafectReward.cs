/*
 * Caches a close button and a vertical scroll view from fixed paths under m_uiTrans, and on
 * creation routes the close button's click to an overridable empty handler.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    /// <summary>
	/// UE_runningHero_PrafectReward
 	///</summary>
    public class UE_runningHero_PrafectReward : UGUIBase
    {
        private UETMPButton _btn_guanbi;
        public UETMPButton btn_guanbi
        {
            get
            {
                if(_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }   
        }
        private UEScrollView_Vertical _scv_jianglixinxiScrollView;
        public UEScrollView_Vertical scv_jianglixinxiScrollView
        {
            get
            {
                if(_scv_jianglixinxiScrollView == null)
                {
                    // Transform.Find returns null when the path does not match, so a missing node
                    // makes GetComponent throw. The scroll view is not read in OnCreate, so that
                    // happens on first outside use.
                    _scv_jianglixinxiScrollView = m_uiTrans.Find("safetyarea/center/jianglixinxi.ScrollView").GetComponent<UEScrollView_Vertical>();
                }
                return _scv_jianglixinxiScrollView;
            }   
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);

            return true;
        }
        virtual public void On_ClickBtn_guanbi(GameObject btnGo) { }
    }
}
