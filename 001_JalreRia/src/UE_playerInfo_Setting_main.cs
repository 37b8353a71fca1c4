/*
 * Binds the player settings screen to its prefab: a vertical scroll view, a back button and a
 * title text, each found by a fixed child path under m_uiTrans. Each getter searches only on first
 * access and caches the hit. OnCreate runs the base setup, then hooks the back button to an empty
 * virtual handler that subclasses can override.
 */
using UEGUI;
using UnityEngine.Events;
using GameModel;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace JalreRia
{
    public class UE_playerInfo_Setting_main : UGUIBase
    {
        
        private UEScrollView_Vertical _cont_zuoqiei01ScrollView;
        public UEScrollView_Vertical cont_zuoqiei01ScrollView
        {
            get
            {
	            // The lookup is cached only when it returns non-null; a missing child is searched
	            // for again on every access.
	            if(_cont_zuoqiei01ScrollView == null) 
	            	_cont_zuoqiei01ScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/left/zuoyeqian01/zuoqiei01.ScrollView");

                return _cont_zuoqiei01ScrollView;
            }
        }
        
        private UETMPButton _btn_back;
        public UETMPButton btn_back
        {
            get
            {
	            if(_btn_back == null) 
	            	_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");

                return _btn_back;
            }
        }
        
        private UETMPText _txt_title;
        public UETMPText txt_title
        {
            get
            {
	            if(_txt_title == null) 
	            	_txt_title = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title");

                return _txt_title;
            }
        }
        
        protected override bool OnCreate ()
        {
            // Reading btn_back on the next line runs its lookup, so m_uiTrans must already be
            // usable when the base call returns.
            base.OnCreate();
			btn_back.AddClickAction(On_ClickBtn_back);
            return true;
        }
        
        
        //只要继承，但是不添加逻辑代码，默认调用父类方法，无影响
        public virtual void On_ClickBtn_back(GameObject btnGo){}
        

    }

}
