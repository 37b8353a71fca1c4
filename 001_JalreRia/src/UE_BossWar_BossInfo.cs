/*
 * Binds a boss-info panel's child widgets by path under the panel root and wires its two buttons
 * to overridable click handlers. Each accessor finds its widget on first use and caches it,
 * relying on m_uiTrans already being set by the base class. OnCreate chains to the base hook and
 * then registers the handlers. The bCreate flag lets a repeated OnCreate remove the previous
 * registrations before adding new ones.
 */
using SDK;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_BossWar_BossInfo : UGUIBase
    {
        private UEGUI.UETMPButton _btn_guanbi;
        private UEGUI.UERawImage _rimg_haidanwang_size55;
        private UEGUI.UEScrollView_horizontal _cont_teamScrollView;
        private UEGUI.UETMPText _txt_title_h40;
        private UEGUI.UETMPText _txt_shuoming_h28;
        private UEGUI.UEScrollView_Vertical _cont_jizhiiScrollView;
        private UEGUI.UETMPButton _btn_tuijianxiangqing;
        /// <summary>
        /// False until OnCreate has registered the handlers once, then true, which marks that a
        /// removal is needed before re-adding.
        /// </summary>
        private bool bCreate = false;
        public UEGUI.UETMPButton btn_guanbi
        {
            get 
            {
                if(_btn_guanbi == null){
		            _btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }
        public UEGUI.UERawImage rimg_haidanwang_size55
        {
            get 
            {
                if(_rimg_haidanwang_size55 == null){
		            _rimg_haidanwang_size55 = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/xinxi/boss/boss/haidanwang_size55");
                }
                return _rimg_haidanwang_size55;
            }
        }
        public UEGUI.UEScrollView_horizontal cont_teamScrollView
        {
            get 
            {
                // Unlike the FindUEComponent accessors, this goes through Transform.Find, which
                // yields null for a missing path, so the following GetComponent call needs the
                // full path to exist.
                if(_cont_teamScrollView == null)
		            _cont_teamScrollView = m_uiTrans.Find("safetyarea/center/xinxi/tuijian/teamScrollView").GetComponent<UEGUI.UEScrollView_horizontal>();
                return _cont_teamScrollView;
            }
        }
        public UEGUI.UETMPText txt_title_h40
        {
            get 
            {
                if(_txt_title_h40 == null){
		            _txt_title_h40 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/xinxi/title_h40");
                }
                return _txt_title_h40;
            }
        }
        public UEGUI.UETMPText txt_shuoming_h28
        {
            get 
            {
                if(_txt_shuoming_h28 == null){
		            _txt_shuoming_h28 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/xinxi/tedian/shuoming_h28");
                }
                return _txt_shuoming_h28;
            }
        }
        public UEGUI.UEScrollView_Vertical cont_jizhiiScrollView
        {
            get 
            {
                if(_cont_jizhiiScrollView == null)
		            _cont_jizhiiScrollView = m_uiTrans.Find("safetyarea/center/xinxi/jizhiqingbao/jizhii.ScrollView").GetComponent<UEGUI.UEScrollView_Vertical>();
                return _cont_jizhiiScrollView;
            }
        }
        public UEGUI.UETMPButton btn_tuijianxiangqing
        {
            get 
            {
                if(_btn_tuijianxiangqing == null){
		            _btn_tuijianxiangqing = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/xinxi/tuijian/tuijianxiangqing");
                }
                return _btn_tuijianxiangqing;
            }
        }
        protected override bool OnCreate()
        {
            // The base result is discarded; this method returns true regardless.
            base.OnCreate();

            // Delegates made from the same method group on the same instance compare equal, so
            // removal targets exactly the handlers added by the earlier call.
            if (bCreate)
            {
                btn_guanbi.RemoveClickAction(On_ClickBtn_guanbi);
                btn_tuijianxiangqing.RemoveClickAction(On_ClickBtn_tuijianxiangqing);
            }
            bCreate = true;

            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            btn_tuijianxiangqing.AddClickAction(On_ClickBtn_tuijianxiangqing);
            return true;
        }
        /// <summary>
        /// Empty here; because the registered delegate is bound to this virtual method, an override
        /// in a subclass is what runs on click.
        /// </summary>
        public virtual void On_ClickBtn_tuijianxiangqing(GameObject btnGo)
        {
        }
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }
    }
}
