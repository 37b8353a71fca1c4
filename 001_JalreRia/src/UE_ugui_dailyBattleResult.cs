/*
 * Binds a screen's mask button and three containers. The OnCreate override runs UGUIBase's setup
 * first and then registers On_ClickBtn_cmn_black9_mask for clicks on that button. The containers
 * are found only when their accessors are first read.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using GameData;

namespace JalreRia
{
    public class UE_ugui_dailyBattleResult : UGUIBase 
    {
        #region //cache the active component
        
        private UETMPButton _btn_cmn_black9_mask;
        private UEContainer _cont_treasure;
        private UEContainer _cont_fairyland;
        private UEContainer _cont_struggle;
        #endregion
        
        public UETMPButton btn_cmn_black9_mask {
            get {
                if (_btn_cmn_black9_mask == null) {
                
                // m_uiTrans is not declared here, so it comes from UGUIBase. Every path starts at
                // safetyarea, and the three containers sit one level lower, under center.
                _btn_cmn_black9_mask = UnityExtensions.FindUEComponent<UETMPButton>( m_uiTrans , "safetyarea/cmn_black9_mask" );
                }
            return _btn_cmn_black9_mask;
            }
        }
        public UEContainer cont_treasure {
            get {
                if (_cont_treasure == null) {
                
                _cont_treasure = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans , "safetyarea/center/treasure" );
                }
            return _cont_treasure;
            }
        }
        public UEContainer cont_fairyland {
            get {
                if (_cont_fairyland == null) {
                
                _cont_fairyland = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans , "safetyarea/center/fairyland" );
                }
            return _cont_fairyland;
            }
        }
        public UEContainer cont_struggle {
            get {
                if (_cont_struggle == null) {
                
                _cont_struggle = UnityExtensions.FindUEComponent<UEContainer>( m_uiTrans , "safetyarea/center/struggle" );
                }
            return _cont_struggle;
            }
        }
        protected override bool OnCreate() { 
            // The return value of base.OnCreate is ignored, so this override returns true whatever
            // the base reports.
            base.OnCreate();
            // The handler is virtual, so the click runs a subclass override. The handler here is
            // empty.
            btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
            return true;
        }
        /// <summary>
        /// 当按钮点击回调
        /// </summary>
        /// <param name="btnGo"> 事件触发的按钮对象 </param>
        public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo) {
            
        }
    }
}
