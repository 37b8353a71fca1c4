/*
 * Binds a screen's vertical scroll list, back button and title text to cached properties looked up
 * by path. On creation it runs base.OnCreate and then hooks the back button to an overridable
 * empty handler.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_spell_main : UGUIBase
    {
        private UEGUI.UEScrollView_Vertical _scv_youyeqianScrollView;
        public UEGUI.UEScrollView_Vertical scv_youyeqianScrollView
        { 
            get
            {
                if (_scv_youyeqianScrollView == null) _scv_youyeqianScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans,"safetyarea/right/youyeqian/youyeqian.ScrollView");
                return _scv_youyeqianScrollView;
            }
        }
        private UEGUI.UETMPButton _btn_back;
        public UEGUI.UETMPButton btn_back
        { 
            get
            {
                if (_btn_back == null) _btn_back = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans,"safetyarea/topleft/back");
                return _btn_back;
            }
        }
        private UEGUI.UETMPText _txt_title_s48_t4;
        public UEGUI.UETMPText txt_title_s48_t4
        { 
            get
            {
                if (_txt_title_s48_t4 == null) _txt_title_s48_t4 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"safetyarea/topleft/title_s48_t4");
                return _txt_title_s48_t4;
            }
        }
    	protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading btn_back here resolves it immediately; the scroll view and title stay
            // unresolved until first read.
            btn_back.AddClickAction(On_ClickBtn_back);
            return true;
        }
        /// <summary>
        /// Empty, so pressing back does nothing unless a subclass overrides this. The override runs
        /// because the registered delegate targets a virtual method.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }
    }
}
