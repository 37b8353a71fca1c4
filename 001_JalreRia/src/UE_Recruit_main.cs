/*
 * Defines the recruit main screen view: lazy, cached accessors for its artwork, cost text and
 * three buttons under the "safetyarea" hierarchy, with click wiring done in OnCreate. m_uiTrans
 * comes from UGUIBase, so the accessors can only resolve once the base has bound the window's
 * transform. The three click handlers are empty virtual hooks that a derived panel overrides to
 * draw once, draw ten times or go back.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia {
    public class UE_Recruit_main : UGUIBase
    {       
        private UERawImage _rimg_xuanchuanjiaose;
        private UEImage _img_xuanchuanyu;
        private UETMPText _txt_cailiao_h30;
        private UETMPButton _btn_chou10;
        private UEImage _img_icon;
        private UETMPButton _btn_chou1;
        private UEImage _img_icon_1;
        private UETMPButton _btn_back;
        public UERawImage rimg_xuanchuanjiaose{
            get{
                if(_rimg_xuanchuanjiaose == null)
                {
                    // Paths run from the window root; if the prefab hierarchy is renamed, the
                    // lookup string here has to change with it.
                    _rimg_xuanchuanjiaose = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/center/xuanchuanjiaose");
                }
                	return _rimg_xuanchuanjiaose;
            }
        }
        public UEImage img_xuanchuanyu{
            get{
                if(_img_xuanchuanyu == null)
                {
                    _img_xuanchuanyu = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xuanchuanyu/xuanchuanyu");
                }
                	return _img_xuanchuanyu;
            }
        }
        public UETMPText txt_cailiao_h30{
            get{
                if(_txt_cailiao_h30 == null)
                {
                    _txt_cailiao_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/cailiao_h30");
                }
                	return _txt_cailiao_h30;
            }
        }
        public UETMPButton btn_chou10{
            get{
                if(_btn_chou10 == null)
                {
                    _btn_chou10 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/chou10");
                }
                	return _btn_chou10;
            }
        }
        /// <summary>
        /// img_icon and img_icon_1 are icons nested inside the chou10 and chou1 buttons
        /// respectively.
        /// </summary>
        public UEImage img_icon{
            get{
                if(_img_icon == null)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/chou10/icon");
                }
                	return _img_icon;
            }
        }
        public UETMPButton btn_chou1{
            get{
                if(_btn_chou1 == null)
                {
                    _btn_chou1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/chou1");
                }
                	return _btn_chou1;
            }
        }
        public UEImage img_icon_1{
            get{
                if(_img_icon_1 == null)
                {
                    _img_icon_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/chou1/icon");
                }
                	return _img_icon_1;
            }
        }
        public UETMPButton btn_back{
            get{
                if(_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                	return _btn_back;
            }
        }
        /// <summary>
        /// Calls the base hook first, then reads each button accessor, which resolves the button by
        /// path and registers its handler. The method returns true whatever the base returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_chou10.AddClickAction(On_ClickBtn_chou10);
            btn_chou1.AddClickAction(On_ClickBtn_chou1);
            btn_back.AddClickAction(On_ClickBtn_back);
            return true;
        }
        /// <summary>
        /// Empty hooks for the three buttons; derived panels override them.
        /// </summary>
        public virtual void On_ClickBtn_chou10(GameObject btnGo){
        }
        public virtual void On_ClickBtn_chou1(GameObject btnGo){
        }
        public virtual void On_ClickBtn_back(GameObject btnGo){
        }
    }
}
